/*
 * Shared scan engine logic that keeps a listener list and passes each scan on to every listener,
 * leaving the name, serial, start and stop to subclasses.
 */
using System.Collections.Generic;

namespace Daldetro.Dalvalia.Core.ScanEngine
{
    public abstract class ScanEngineBase : IScanEngine
    {
        public abstract string Name { get; }
        public abstract string Serial { get; }
        protected List<IScanListener> listeners;
        protected bool IsInitialized { get; set; }
        public abstract void Start();
        public abstract void Stop();

        protected virtual void InitListenersList() => listeners = new List<IScanListener>();
        /// <summary>
        /// Must run before any listener is added, since the list is null until then; calling it
        /// again discards all registered listeners.
        /// </summary>
        public virtual void Initialize() => InitListenersList();

        /// <summary>
        /// A listener that is already present is ignored, so each one receives a scan only once.
        /// </summary>
        public void AddScanListener(IScanListener listener)
        {
            if (!listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        public void RemoveScanListener(IScanListener listener)
        {
            if (listeners.Contains(listener))
            {
                listeners.Remove(listener);
            }
        }

        public virtual void OnScan(IScan scan)
        {
            foreach (var listener in listeners)
            {
                listener.OnScan(scan);
            }
        }
    }
}
