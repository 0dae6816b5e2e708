/*
 * Chooses the active scan engine and persists its id and settings in MAUI Preferences under a
 * dedicated shared name. ResolveCurrentScanEngine reads the saved id and matches it against the
 * factory's compatible engines. It then initializes the chosen engine, applies the saved settings
 * over its defaults, and makes it current without writing anything back. Switching to a different
 * engine stops and disposes the previous one.
 */
using Microsoft.Maui.Storage;

namespace LordaVo.ScanEngine;

public class ScanEngineService : IScanEngineService
{
    private const string SCANENGINE_SETTINGS_KEY = "scanengine_settings";
    private const string CURRENT_SCANENGINE_ID_KEY = "current_scanengine_id";
    private const string CURRENT_SCANENGINE_SETTINGS_KEY = "current_scanengine_settings";

    private readonly IScanEngineFactory _scanEngineFactory;

    public ScanEngineService(IScanEngineFactory scanEngineFactory)
    {
        _scanEngineFactory = scanEngineFactory;
    }

    public async Task<IScanEngine> ResolveCurrentScanEngine()
    {
        // The third argument selects the shared name SCANENGINE_SETTINGS_KEY, so ClearSettings
        // removes every value stored here at once.
        var currentScanEngineId = Preferences.Get(CURRENT_SCANENGINE_ID_KEY, null, SCANENGINE_SETTINGS_KEY);
        var scanEngines = _scanEngineFactory.GetAllCompatibleScanEngines();

        // With no saved id, or with the unknown id, the predicate is true for every engine, so the
        // first compatible engine wins. A saved id that is not among the compatible engines falls
        // back to ScanEngineUnknown. Example: a saved scanengine_zebra_emdk on a device where only
        // the IntentWedge engine is compatible yields ScanEngineUnknown.
        var scanEngine = scanEngines.FirstOrDefault(s => string.IsNullOrEmpty(currentScanEngineId) || currentScanEngineId == ScanEngineUnknown.SCAN_ENGINE_UNKNOWN_ID || s.Id == currentScanEngineId)
        ?? new ScanEngineUnknown();

        // Initialize runs before the settings are applied because IntentWedgeScanEngine picks its
        // default profile there, and GetSettings below uses that profile as the template.
        await scanEngine.Initialize();

        if (scanEngine.HasSettings)
        {
            var scanEngineSettings = Preferences.Get(CURRENT_SCANENGINE_SETTINGS_KEY, null, SCANENGINE_SETTINGS_KEY);

            if (!string.IsNullOrEmpty(scanEngineSettings))
            {
                // Saved values overwrite the fields with matching Ids in the engine's current
                // settings. Saved Ids the engine does not know are ignored, and invalid JSON
                // leaves the current settings unchanged.
                var settings = ScanEngineSettings.FromJson(scanEngineSettings, scanEngine.GetSettings());
                scanEngine.SetSettings(settings);
            }
        }

        // Passing false avoids writing back the preferences that were just read.
        SetCurrentScanEngine(scanEngine, false);

        return scanEngine;
    }

    public IScanEngine? CurrentScanEngine { get; private set; }

    public void SetCurrentScanEngine(IScanEngine scanEngine, bool storeInPreferences = true)
    {
        if (scanEngine != null)
        {
            // Setting the same instance again leaves it running. Only a different engine causes
            // the old one to be stopped and disposed.
            if (!ReferenceEquals(CurrentScanEngine, scanEngine))
            {
                CurrentScanEngine?.Stop();
                CurrentScanEngine?.Dispose();
            }
            CurrentScanEngine = scanEngine;
            if (storeInPreferences)
            {
                Preferences.Set(CURRENT_SCANENGINE_ID_KEY, scanEngine.Id, SCANENGINE_SETTINGS_KEY);

                if (scanEngine.HasSettings)
                {
                    var settings = scanEngine.GetSettings()?.ToJson();
                    Preferences.Set(CURRENT_SCANENGINE_SETTINGS_KEY, settings, SCANENGINE_SETTINGS_KEY);
                }
            }
        }
    }

    public void SetCurrentScanEngineSettings(ScanEngineSettings settings)
    {
        // Does nothing when there is no engine or the engine takes no settings.
        if (CurrentScanEngine == null || !CurrentScanEngine.HasSettings)
            return;

        CurrentScanEngine.SetSettings(settings);
        // The settings are serialized exactly as passed in, not read back from the engine.
        Preferences.Set(CURRENT_SCANENGINE_SETTINGS_KEY, settings.ToJson(), SCANENGINE_SETTINGS_KEY);
    }

    public void ClearSettings()
    {
        Preferences.Clear(SCANENGINE_SETTINGS_KEY);
    }
}
