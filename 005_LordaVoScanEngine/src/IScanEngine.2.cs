namespace LordaVo.ScanEngine;

public interface IScanEngine : IDisposable
{
    string Id { get; }
    string Name { get; }
    string Description { get; }
    int ScanListenersCount { get; }
    bool HasSettings { get; }
    void SetSettings(ScanEngineSettings? settings);
    ScanEngineSettings GetSettings();
    Task Initialize();
    void Start();
    void Stop();
    /// <summary>
    /// Stops the engine only when no scan listeners remain, so one screen leaving does not cut off
    /// scans for another that still listens.
    /// </summary>
    void StopIfNoOneIsListening();
    void OnScan(IScan scan);
    void AddScanListener(IScanListener scanListener);
    void RemoveScanListener(IScanListener scanListener);
}

public interface IScanEngineFactory
{
    IScanEngine CreateScanEngine();
    IEnumerable<IScanEngine> GetAllCompatibleScanEngines();
}

public interface IScanEngineService
{
    /// <summary>
    /// With storeInPreferences false the engine becomes current without being saved to preferences.
    /// </summary>
    void SetCurrentScanEngine(IScanEngine scanEngine, bool storeInPreferences = true);
    void SetCurrentScanEngineSettings(ScanEngineSettings? settings);
    /// <summary>
    /// Asynchronous because resolving an engine may need its Initialize task.
    /// </summary>
    Task<IScanEngine> ResolveCurrentScanEngine();
    void ClearSettings();
    IScanEngine CurrentScanEngine { get; }
}

public interface IScanListener
{
    void OnScan(IScan scan);
}
