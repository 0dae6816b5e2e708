/*
 * Builds the list of scan engines for the current Android device by running each engine's static
 * IsDeviceCompatible check in a fixed priority order. CreateScanEngine takes the first match, or a
 * ScanEngineUnknown fallback.
 */
using System.Linq;
using LordaVo.ScanEngine.Android.Velrara;
using LordaVo.ScanEngine.Android.IntentWedge;
using LordaVo.ScanEngine.Android.Zebra;

namespace LordaVo.ScanEngine.Android;

public class AndroidScanEngineFactory : IScanEngineFactory
{
    public IScanEngine CreateScanEngine()
    {
        var scanEngine = GetAllCompatibleScanEngines().FirstOrDefault() ?? new ScanEngineUnknown();
        // Initialize is started but not awaited, so the engine is returned before an asynchronous
        // Initialize (such as VelraraScanEngine's) completes.
        _ = scanEngine.Initialize();
		return scanEngine;
    }

    public IEnumerable<IScanEngine> GetAllCompatibleScanEngines()
    {
        var scanEngines = new List<IScanEngine>();
        // The order sets the priority: Velrara, then Zebra, then IntentWedge.
        // IntentWedgeScanEngine.IsDeviceCompatible always returns true, so this list always holds
        // at least one engine.
        if (VelraraScanEngine.IsDeviceCompatible())
            scanEngines.Add(new VelraraScanEngine());

        if (ZebraScanEngine.IsDeviceCompatible())
            scanEngines.Add(new ZebraScanEngine());

        if (IntentWedgeScanEngine.IsDeviceCompatible())
            scanEngines.Add(new IntentWedgeScanEngine());

        return scanEngines;
    }
}
