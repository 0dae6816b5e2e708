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
        void AddScanListener(IScanListener scanListener);
        void RemoveScanListener(IScanListener scanListener);
        int ScanListenersCount { get; }
        void OnScan(IScan scan);
    }
}
