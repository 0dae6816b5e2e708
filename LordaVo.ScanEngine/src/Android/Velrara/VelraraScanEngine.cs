/*
 * Scan engine built on the Velrara decode SDK. Initialize turns off the SDK's keyboard and web
 * wedge outputs on the main thread. Start creates a BarcodeManager and attaches a read listener
 * that forwards each result to OnScan as a VelraraScan. Stop detaches the listener and disposes
 * the manager. A non-null _barcodeManager marks the engine as started, so a repeated Start or Stop
 * call does nothing.
 */
using Com.Velrara.Decode;
using Com.Velrara.Decode.Configuration;
using Com.Velrara.Device;
using Com.Velrara.Device.Configuration;
using Com.Velrara.Device.Info;
using Microsoft.Maui.ApplicationModel;

namespace LordaVo.ScanEngine.Android.Velrara;

public class VelraraScanEngine : AndroidScanEngineBase
{
    /// <summary>
    /// The listener forwards nothing until Initialize(engine) has been called, so OnRead drops
    /// results before that.
    /// </summary>
    class VelraraScanReadListener : Java.Lang.Object, IReadListener
    {
        private IScanEngine? _scanEngine;

        public void OnRead(IDecodeResult result)
        {
            _scanEngine?.OnScan(VelraraScan.FromResult(result));
        }

        public void Initialize(IScanEngine engine)
        {
            _scanEngine = engine;
        }
    }

    private BarcodeManager? _barcodeManager;
    private VelraraScanReadListener? _listener;

    public override string Id => "scanengine_velrara_sdk";

    public override string Name => "Velrara Scan Engine";
    
    public override string Description => "Scanner using Velrara SDK";

    public static bool IsDeviceCompatible()
    {
		try
		{
            // Any exception while reading the scanner type counts as not compatible, as does a
            // null or None type.
            BarcodeScannerType scannerType = SYSTEM.BarcodeScannerType;
			return scannerType != null && !BarcodeScannerType.None.Equals(scannerType);
        }
		catch (Exception)
		{
			return false;
		}
    }

    public async override Task Initialize()
    {
        // This part disables the builtin scan-and-type functionality of the SDK
        // because it rased conflictions with setting the AimID
        try
        {
			await MainThread.InvokeOnMainThreadAsync(() =>
			{
				// A short-lived BarcodeManager is used only to store the properties and is
				// disposed at the end of the block. Start creates a separate manager of its own.
				using (var barcodeManager = new BarcodeManager())
				{
					ScannerProperties propToEdit = ScannerProperties.Edit(barcodeManager);
					propToEdit.KeyboardWedge.Enable.Set(false);
                    propToEdit.WebWedge.Enable.Set(false);
					propToEdit.Store(barcodeManager, true);
				}

			});
		}
        catch (Exception ex)
        {
            // On failure the exception is wrapped and base.Initialize is skipped. The listener
            // list is then never created, so AddScanListener throws.
            throw new ScanEngineException("Error while initializing the Velrara ScanEngine", ex);
		}

		await base.Initialize();
    }

    public override void Start()
    {
        // A null manager means the engine is not started. This check stops a second Start from
        // attaching another listener.
        if (_barcodeManager == null)
        {
            _barcodeManager = new BarcodeManager();
            _listener = new VelraraScanReadListener();
            _listener.Initialize(this);
            RegisterBarcodeEvents();
        }
    }

    public override void Stop()
    {
        if (_barcodeManager != null)
        {
            // The order is: stop decoding, remove the listener, dispose the manager, then clear
            // the field so a later Start builds a fresh manager.
            _barcodeManager.StopDecode();
            UnRegisterBarcodeEvents();
            _barcodeManager.Dispose();
            _barcodeManager = null;
        }
    }

    private void RegisterBarcodeEvents()
    {
        _barcodeManager?.AddReadListener(_listener);
    }

    private void UnRegisterBarcodeEvents()
    {
        _barcodeManager?.RemoveReadListener(_listener);

    }

    /// <summary>
    /// Forwards a decode result the same way the nested listener does.
    /// </summary>
    public void OnRead(IDecodeResult result)
    {
        OnScan(VelraraScan.FromResult(result));
    }

    public override void Dispose()
    {
        // Dispose does the same as Stop, so the engine can still be started again afterwards.
        Stop();
    }
}
