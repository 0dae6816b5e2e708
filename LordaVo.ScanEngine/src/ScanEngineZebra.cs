/*
 * Drives Zebra and Motorola Solutions devices through the EMDK. Initialize requests the EMDK
 * manager, which arrives through the OnOpened callback of the nested ZebraScannerManager and
 * supplies the barcode feature; Start and Stop enable or release the default scanner. Reads are
 * continuous: each Idle status re-arms a hard-trigger read until disabling begins, and each
 * successful data event is joined into a ZebraScan and passed to OnScan on the main thread.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Java.Util.Concurrent.Locks;
using Symbol.XamarinEMDK;
using Symbol.XamarinEMDK.Barcode;
using BarcodeManager = Symbol.XamarinEMDK.Barcode.BarcodeManager;
using Debug = System.Diagnostics.Debug;
using Exception = Java.Lang.Exception;
using Handler = Android.OS.Handler;
using Looper = Android.OS.Looper;
using JavaObject = Java.Lang.Object;
using Scanner = Symbol.XamarinEMDK.Barcode.Scanner;

namespace LordaVo.ScanEngine
{
  public class ScanEngineZebra : AndroidScanEngineBase
  {
    private ZebraScannerManager? _zebraScannerManager;
    /// <summary>
    /// Static, so all engine instances share one main-thread handler; volatile because data events
    /// can arrive on threads other than the main one.
    /// </summary>
    private static volatile Handler? _threadHandler;


    public override string Name => "Zebra EMDK Scan Engine";

    public static bool IsDeviceCompatible()
    {
      // Matching is by substring, so any manufacturer string containing either text qualifies.
      return Build.Manufacturer != null &&
             (Build.Manufacturer.Contains("Zebra Technologies")
              || Build.Manufacturer.Contains("Motorola Solutions"));
    }

    public override void Initialize()
    {
      _zebraScannerManager = new ZebraScannerManager(this);

      _zebraScannerManager.Initialize();

      base.Initialize();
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
      _zebraScannerManager?.Dispose();
      _zebraScannerManager = null;
    }

    private class ZebraScannerManager : JavaObject, EMDKManager.IEMDKListener
    {
      private EMDKManager? _emdkManager;
      private BarcodeManager? _barcodeManager;
      private Scanner? _scanner;
      private readonly ScanEngineZebra? _scanEngine;
      /// <summary>
      /// Starts true so no status event starts a read before Enable; Disable and Release set it
      /// before releasing so OnStatusChanged stops re-arming reads during teardown.
      /// </summary>
      private volatile bool _scannerIsDisabling = true;

      public ZebraScannerManager(ScanEngineZebra? scanEngine)
      {
        _scanEngine = scanEngine;
      }

      public void OnClosed()
      {
        Release();
      }

      private void Release()
      {
        _scannerIsDisabling = true;
        ReleaseScanner();
        ReleaseBarcodeManager();
      }

      public void OnOpened(EMDKManager emdkManagerInstance)
      {
        _emdkManager = emdkManagerInstance;

        InitBarcodeManager();
      }

      public void Initialize()
      {
        try
        {
          // Only the request status is checked here; the manager itself is delivered to OnOpened.
          var results = EMDKManager.GetEMDKManager(Android.App.Application.Context, this);

          if (results.StatusCode != EMDKResults.STATUS_CODE.Success)
          {
            throw new ScanEngineException("Error while initializing the Zebra ScanEngine: " +
                                          results.ExtendedStatusMessage);
          }
        }
        catch (Exception e)
        {
          // Java exceptions raised by the request are wrapped with a hint about the manifest's
          // uses-library entry.
          throw new ScanEngineException(
            "Error while initializing the Zebra ScanEngine. Are you missing the <uses-library> tag in the manifest?",
            e);
        }
      }

      public bool IsInitialized => _emdkManager != null;

      public void Enable()
      {
        _scannerIsDisabling = false;
        InitScanner();
      }

      public void Disable()
      {
        _scannerIsDisabling = true;
        ReleaseScanner();
      }

      private void InitBarcodeManager()
      {
        if (_barcodeManager == null)
        {
          // Runs once per held manager; the cast yields null if the returned feature is not a
          // BarcodeManager.
          _barcodeManager =
            _emdkManager?.GetInstance(EMDKManager.FEATURE_TYPE.Barcode) as BarcodeManager;
        }
      }

      private void ReleaseBarcodeManager()
      {
        _emdkManager?.Release(EMDKManager.FEATURE_TYPE.Barcode);
        // Clearing the manager makes IsInitialized false after the EMDK session closes.
        _emdkManager = null;
      }

      private void InitScanner()
      {
        // Returns without a scanner when OnOpened has not yet supplied a barcode manager or no
        // devices are reported, so Enable then has no effect.
        if (_scanner != null)
          return;
        if (_barcodeManager == null)
          return;

        if (_barcodeManager?.SupportedDevicesInfo?.Count > 0)
        {
          _scanner =
            _barcodeManager.GetDevice(BarcodeManager.DeviceIdentifier.Default);
        }

        if (_scanner == null)
          return;

        _scanner.Data += OnScanReceived;
        _scanner.Status += OnStatusChanged;
        // No read is started here; reads begin when OnStatusChanged sees an Idle status.
        _scanner.Enable();
      }

      private void ReleaseScanner()
      {
        if (_scanner != null)
        {
          // Disabling precedes unsubscribing and Release, and the field is cleared so a later
          // Enable acquires the scanner again.
          _scanner.Disable();

          _scanner.Data -= OnScanReceived;
          _scanner.Status -= OnStatusChanged;
          _scanner.Release();
          _scanner = null;
        }
      }

      protected override void Dispose(bool disposing)
      {
        // The scanner is released first because it was obtained from the barcode manager, which is
        // disposed next along with the EMDK manager.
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

      private void OnStatusChanged(object sender, Scanner.StatusEventArgs e)
      {
        if (_scanner == null)
          return;

        // A read is requested only when the scanner is idle, enabled, has no read pending and is
        // not being disabled; each return to Idle after a read starts the next one, keeping
        // scanning continuous.
        if (e?.P0?.State == StatusData.ScannerStates.Idle && _scanner.IsEnabled
                                                          && !_scanner.IsReadPending
                                                          && !_scannerIsDisabling)
        {
          _scanner.TriggerType = Scanner.TriggerTypes.Hard;
          _scanner.Read();
        }
      }

      private void OnScanReceived(object sender, Scanner.DataEventArgs e)
      {
        if (e.P0?.Result == ScannerResults.Success && _scanEngine != null)
        {
          var looper = Looper.MainLooper;

          // Events on a background thread are posted to the main looper; on the main thread, or
          // when no main looper exists, OnScan runs directly.
          if (looper != null && !looper.IsCurrentThread)
          {
            // The shared handler is rebuilt only when it is missing or bound to a different
            // looper.
            if (_threadHandler?.Looper != Looper.MainLooper)
              _threadHandler = new Handler(Looper.MainLooper);

            _threadHandler?.Post(() =>
              _scanEngine.OnScan(ZebraScan.FromEventArgs(e)));
            return;
          }

          _scanEngine.OnScan(ZebraScan.FromEventArgs(e));
        }
      }
    }

    public class ZebraScan : BaseScan
    {
      public static ZebraScan FromEventArgs(Scanner.DataEventArgs eventArgs)
      {
        // Concatenates the data of every entry in the event with no separator, so entries "AB" and
        // "12" give "AB12".
        var barcode = string.Join(string.Empty,
          eventArgs.P0.GetScanData().Select(x => x.Data));
        return new ZebraScan
        {
          Barcode = barcode
        };
      }
    }
  }
}
