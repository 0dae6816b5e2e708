/*
 * Contract for a scanner that is initialized, started and stopped, and that forwards each scan to
 * its registered listeners.
 */
namespace Daldetro.Dalvalia.Core.ScanEngine
{
    public interface IScanEngine
    {
        string Name { get; }
        string Serial { get; }
        void Initialize();
        void Start();
        void Stop();
        void OnScan(IScan scan);
        void AddScanListener(IScanListener listener);
        void RemoveScanListener(IScanListener listener);
    }
}
