/*
 * Contract for every scan engine. Initialize must run before listeners are added or removed, Start
 * and Stop control the scanning hardware, and OnScan passes a scan to every registered listener.
 * Settings are optional and signalled by HasSettings.
 */
using System;
using System.Threading.Tasks;

namespace LordaVo.ScanEngine
{
    public interface IScanEngine : IDisposable
    {
        string Id { get; }
        string Name { get; }
        string Description { get; }
        bool HasSettings { get; }
        void SetSettings(ScanEngineSettings settings);
        ScanEngineSettings? GetSettings();
        Task Initialize();
        void Start();
        void Stop();
        void StopIfNoOneIsListening();
        void AddScanListener(IScanListener scanListener);
        void RemoveScanListener(IScanListener scanListener);
        int ScanListenersCount { get; }
        void OnScan(IScan scan);
    }
}
