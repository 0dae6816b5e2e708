/*
 * Drives a Velrara scanner through its decode SDK. Initialize turns off the keyboard and web wedge
 * outputs using a short-lived BarcodeManager, then runs the base initialization. Start opens a
 * second, long-lived manager and attaches a private read listener that wraps each decode result in
 * a VelraraScan and hands it to the engine's OnScan. Stop tears that manager down, and Dispose
 * just calls Stop.
 */
using System;

namespace LordaVo.ScanEngine
{
  public class ScanEngineVelrara : AndroidScanEngineBase
  {
    private Com.Velrara.Decode.BarcodeManager? _barcodeManager;
    private VelraraScanReadListener? _listener;

    public override string Name => "Velrara Scan Engine";

    public static bool IsDeviceCompatible()
    {
      try
      {
        var barcodeScannerType = Com.Velrara.Device.Info.SYSTEM.BarcodeScannerType;
        // The SDK call may throw on devices without the Velrara framework, so any exception is
        // treated as not compatible.
        return barcodeScannerType != null
               && barcodeScannerType != Com.Velrara.Device.Info.BarcodeScannerType.None;
      }
      catch
      {
        return false;
      }
    }

    public override void Initialize()
    {
      try
      {
        // This manager exists only to write the properties; it is disposed before Start creates
        // the one used for reading.
        using (var barcodeManager = new Com.Velrara.Decode.BarcodeManager())
        {
          var properties = Com.Velrara.Decode.Configuration.ScannerProperties.Edit(barcodeManager);
          properties.KeyboardWedge.Enable.Set(false);
          properties.WebWedge.Enable.Set(false);
          properties.Store(barcodeManager, true);
        }
      }
      catch (System.Exception e)
      {
        // Any SDK failure during configuration surfaces as ScanEngineException, and base
        // initialization is then skipped.
        throw new ScanEngineException("Error while initializing the Velrara ScanEngine", e);
      }

      base.Initialize();
    }

    public override void Start()
    {
      // Because of the null check, repeated Start calls keep the existing manager and listener
      // instead of registering a second listener.
      if (_barcodeManager is null)
      {
        _barcodeManager = new Com.Velrara.Decode.BarcodeManager();
        _listener = new VelraraScanReadListener();
        _listener.Initialize(this);
        RegisterBarcodeEvents();
      }
    }

    public override void Stop()
    {
      if (_barcodeManager != null)
      {
        // Decoding is stopped and the listener removed before disposal, and the field is cleared
        // so a later Start builds a fresh manager.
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

    public void OnRead(Com.Velrara.Decode.IDecodeResult result)
    {
      OnScan(VelraraScan.FromResult(result));
    }

    public override void Dispose()
    {
      Stop();
    }

    private class VelraraScanReadListener : Java.Lang.Object, Com.Velrara.Decode.IReadListener
    {
      private IScanEngine? _scanEngine;

      public void OnRead(Com.Velrara.Decode.IDecodeResult result)
      {
        _scanEngine.OnScan(VelraraScan.FromResult(result));
      }

      public void Initialize(IScanEngine engine)
      {
        _scanEngine = engine;
      }
    }

    public class VelraraScan : BaseScan
    {
      public Com.Velrara.Decode.IDecodeResult? Result { get; set; }

      public static VelraraScan FromResult(Com.Velrara.Decode.IDecodeResult result)
      {
        return new VelraraScan
        {
          Result = result,
          Barcode = result?.Text
        };
      }
    }
  }
}
