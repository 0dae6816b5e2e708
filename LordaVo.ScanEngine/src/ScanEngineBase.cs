namespace LordaVo.ScanEngine;

public abstract class ScanEngineBase : IScanEngine
{
    public abstract string Id { get; }

    public abstract string Name { get; }

    public abstract string Description { get; }

    public virtual bool HasSettings => false;

    protected List<IScanListener> ScanListeners = null!;

    protected bool IsInitialized { get; set; }

    /// <summary>
    /// Override this method to provide custom settings for the scan engine. When overridden, the HasSettings should also be set to true. <see cref="GetSettings"/> and <see cref="SetSettings"/> methods should also be overridden to get and set the settings.
    /// </summary>
    /// <param name="settings"></param>
    public virtual void SetSettings(ScanEngineSettings settings)
    {
        // Do nothing
    }
    /// <summary>
    /// Override this method to provide custom settings for the scan engine. When overridden, the HasSettings should also be set to true. <see cref="GetSettings"/> and <see cref="SetSettings"/> methods should also be overridden to get and set the settings.
    /// </summary>
    public virtual ScanEngineSettings? GetSettings()
    {
        // Do nothing
        return null;
    }

    protected void InitListenersList()
    {
        ScanListeners = new List<IScanListener>();
    }

    public virtual Task Initialize()
    {
        IsInitialized = true;
        InitListenersList();

        return Task.CompletedTask;
    }

    public abstract void Dispose();
    public abstract void Start();
    public abstract void Stop();

    public virtual void StopIfNoOneIsListening()
    {
        if (ScanListenersCount == 0)
            Stop();
    }

    public int ScanListenersCount => ScanListeners?.Count ?? 0;

    public void AddScanListener(IScanListener scanListener)
    {
        if (!IsInitialized)
            throw new ScanEngineException("Scan engine is not initialized yet. Call Initialize() method before calling AddScanListener()");

        if (!ScanListeners.Contains(scanListener))
        {
            ScanListeners.Add(scanListener);
        }
    }

    public void RemoveScanListener(IScanListener scanListener)
    {
        if (!IsInitialized)
            throw new ScanEngineException("Scan engine is not initialized yet. Call Initialize() method before calling RemoveScanListener()");

        ScanListeners.Remove(scanListener);
    }

    public void OnScan(IScan scan)
    {
        if (!IsInitialized)
            throw new ScanEngineException("Scan engine is not initialized yet. Call Initialize() method before calling OnScan()");

        var listenersSnapshot = new IScanListener[ScanListeners.Count];
        ScanListeners.CopyTo(listenersSnapshot);
        foreach (var scanListener in listenersSnapshot)
        {
            scanListener.OnScan(scan);
        }
    }
}
