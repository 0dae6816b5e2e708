/*
 * Scan engine for Zebra devices using the EMDK. Initialize requests the EMDKManager, which arrives
 * later through OnOpened and then supplies the barcode manager. Start enables the default scanner
 * and hooks its data and status events; Stop releases the scanner. Reads run continuously: each
 * time the enabled scanner reports Idle, another hard-trigger read is queued. Successful data
 * events become ZebraScan objects, posted to the main thread when possible, and reach the base
 * OnScan. A Start made before OnOpened finds no barcode manager and enables nothing, so Start must
 * be called again afterwards.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Java.Lang;
using Symbol.XamarinEMDK;
using Symbol.XamarinEMDK.Barcode;
using System.Linq;


namespace LordaVo.ScanEngine.Android.Zebra;

public class ZebraScanEngine : AndroidScanEngineBase
{
    /// <summary>
    /// Owns the EMDK manager, the barcode manager and the scanner, and receives the EMDK open and
    /// close callbacks.
    /// </summary>
    class ZebraScannerManager : Java.Lang.Object, EMDKManager.IEMDKListener
    {
        private EMDKManager? _emdkManager;
        private BarcodeManager? _barcodeManager;
        private Scanner? _scanner;
        private readonly ZebraScanEngine? _scanEngine;

        /// <summary>
        /// Starts as true, so status callbacks queue no reads until Enable runs. It is volatile so
        /// that a write from Enable or Disable is seen by the status callback.
        /// </summary>
        private volatile bool _scannerIsDisabling = true;

        public ZebraScannerManager(ZebraScanEngine? scanEngine)
        {
            _scanEngine = scanEngine;
        }

        public void OnClosed()
        {
            // When EMDK closes, the scanner and the barcode feature are released and _emdkManager
            // is cleared, so IsInitialized becomes false.
            Release();
        }

        private void Release()
        {
            _scannerIsDisabling = true;
            ReleaseScanner();
            ReleaseBarcodeManager();
        }

        public void OnOpened(EMDKManager? emdkManagerInstance)
        {
            // Called back by EMDK once the manager requested in Initialize is ready.
            _emdkManager = emdkManagerInstance;
            InitBarcodeManager();
        }

        public void Initialize()
        {
            try
            {
                //The EMDKManager object will be created and returned in the callback.
                EMDKResults results = EMDKManager.GetEMDKManager(Application.Context, this);
                // A non-success status becomes a ScanEngineException. That exception derives from
                // System.Exception, not Java.Lang.Exception, so it passes through the catch below
                // unchanged.
                if (results.StatusCode != EMDKResults.STATUS_CODE.Success)
                {
                    throw new ScanEngineException("Error while initializing the Zebra ScanEngine: " + results.ExtendedStatusMessage);
                }
            }
            // This will be throw if the EMDK Manager service is not activated.
            catch (Java.Lang.Exception exception)
            {
                throw new ScanEngineException("Error while initializing the Zebra ScanEngine. Are you missing the <uses-library> tag in the manifest?", exception);
            }
        }

        public bool IsInitialized => _emdkManager != null;

        public void Enable()
        {
            // The flag is cleared before the scanner is created so that its Idle status can start
            // a read.
            _scannerIsDisabling = false;
            InitScanner();
        }

        public void Disable()
        {
            // The flag is set first so that a status callback arriving during release does not
            // queue a new read.
            _scannerIsDisabling = true;
            ReleaseScanner();
        }

        private void InitBarcodeManager()
        {
            if (_barcodeManager == null)
            {
                // Only the first call after the manager opens fetches the barcode feature. If the
                // cast fails, the field stays null and InitScanner enables nothing.
                _barcodeManager = _emdkManager?.GetInstance(EMDKManager.FEATURE_TYPE.Barcode) as BarcodeManager;
            }
        }

        private void ReleaseBarcodeManager()
        {
            _emdkManager?.Release(EMDKManager.FEATURE_TYPE.Barcode);
            _emdkManager = null;
        }

        private void InitScanner()
        {
            // Returns early when a scanner already exists, so repeated Enable calls do not attach
            // the event handlers twice.
            if (_scanner != null)
                return;

            if (_barcodeManager == null)
                return;

            // With no supported device info, the default device is not requested and the scanner
            // stays null.
            int count = _barcodeManager.SupportedDevicesInfo?.Count ?? 0;

            if (count > 0)
            {
                _scanner = _barcodeManager.GetDevice(BarcodeManager.DeviceIdentifier.Default);
            }

            if (_scanner == null)
                return;

            // Add data listener
            _scanner.Data += OnScanReceived;

            // Add status listener
            _scanner.Status += OnStatusChanged;

            // Reads are not started here. They are queued by OnStatusChanged when the scanner
            // reports Idle.
            _scanner.Enable();
        }
        private void ReleaseScanner()
        {
            if (_scanner != null)
            {
                // The scanner is disabled before its handlers are removed and it is released. The
                // field is then cleared so a later Enable builds a new scanner.
                _scanner.Disable();

                // Remove data listener
                _scanner.Data -= OnScanReceived;

                // Remove status listener
                _scanner.Status -= OnStatusChanged;
                _scanner.Release();
                _scanner = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposal first disables the scanner, then disposes the barcode and EMDK managers,
            // and finally the Java object itself.
            Disable();
            if (_barcodeManager != null)
            {
                _barcodeManager.Dispose();
                _barcodeManager = null;
            }
            if (_emdkManager != null)
            {
                _emdkManager.Dispose();
                _emdkManager = null;
            }
            base.Dispose(disposing);
        }

        void OnStatusChanged(object? sender, Scanner.StatusEventArgs e)
        {
            if (_scanner == null)
                return;

            // Only the Idle state matters. A read is queued only when the scanner is enabled, has
            // no pending read and is not being disabled, which keeps at most one read outstanding.
            if (e?.P0?.State == StatusData.ScannerStates.Idle)
            {
                if (_scanner.IsEnabled && !_scanner.IsReadPending && !_scannerIsDisabling)
                {
                    // A hard trigger means each read is started by the device's physical scan
                    // button.
                    _scanner.TriggerType = Scanner.TriggerTypes.Hard;
                    _scanner.Read();
                }
            }
        }

        // Call back when barcode scan data is available.
        void OnScanReceived(object? sender, Scanner.DataEventArgs e)
        {
            // Results other than Success are dropped.
            if (e.P0?.Result == ScannerResults.Success)
            {
                if (_scanEngine != null)
                {
                    // Make sure we are calling this method from the act thread
					//  For some reson we get a crash in
					// Xamarin.Essentials.MainThread.IsMainThread
					// When we dont check if MainLooper is already set:
					if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
					{
						if (Looper.MainLooper != null)
							if (!Looper.MainLooper.IsCurrentThread)
							{
								// The handler is static and shared by all instances. It is
								// recreated only when it is missing or bound to a different
								// looper.
								if (_threadHandler?.Looper != Looper.MainLooper)
									_threadHandler = new Handler(Looper.MainLooper);

								// The scan is built inside the posted action, so the event data is
								// read on the main thread. The return skips the direct call below.
								_threadHandler?.Post(() => _scanEngine.OnScan(ZebraScan.FromEventArgs(e)));
								return;
							}
					}

					// The class was also loaded from another context (e.g. unit tests)
					// and MainLooper has not yet been set.
					// Thus, we directly run it on the current thread.
					_scanEngine.OnScan(ZebraScan.FromEventArgs(e));
				}
            }
        }

    }

    private ZebraScannerManager? _zebraScannerManager;
    /// <summary>
    /// Static, so every engine instance shares one main-thread handler. It is volatile because it
    /// is assigned from the scanner data callback.
    /// </summary>
    static volatile Handler? _threadHandler = null;

    public override string Id => "scanengine_zebra_emdk";

    public override string Name => "Zebra Scan Engine";

    public override string Description => "Scanner using Zebra EMDK";

    public static bool IsDeviceCompatible()
    {
        // Substring match on the manufacturer, using the same strings as the Zebra check in
        // ProfileResolver.
        return Build.Manufacturer != null && (Build.Manufacturer.Contains("Zebra Technologies") || Build.Manufacturer.Contains("Motorola Solutions"));
    }

    public override Task Initialize()
    {
        // A new manager is created on every Initialize. If its Initialize throws
        // ScanEngineException, base.Initialize does not run.
        _zebraScannerManager = new ZebraScannerManager(this);
        _zebraScannerManager.Initialize();
        return base.Initialize();
    }


    public override void Start()
    {
        _zebraScannerManager?.Enable();
    }

    public override void Stop()
    {
        _zebraScannerManager?.Disable();
    }

    public override void Dispose()
    {
        // Disposing the manager disables the scanner and disposes both EMDK objects.
        _zebraScannerManager?.Dispose();
        _zebraScannerManager = null;
    }
}
