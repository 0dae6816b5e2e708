/*
 * Adapts the Velrara decoding library to the shared scan-engine contract. Initialize turns off the
 * keyboard wedge through a short-lived manager. Start opens a long-lived BarcodeManager with a
 * nested listener that wraps each decode result in a VelraraScan and passes it to OnScan. Stop
 * undoes Start and clears the field, so the two can be called again.
 */
using Android.Content;
using Android.Provider;
using Daldetro.Dalvalia.Core.ScanEngine;
using Com.Velrara.Decode;
using Com.Velrara.Decode.Configuration;
using Java.Lang;
using System;

namespace Daldetro.Dalvalia.Droid.ScanEngine
{
    public class VelraraScanEngine : ScanEngineBase
    {
        private BarcodeManager barcodeManager;
        private VelraraScanReadListener listener;

        public override string Name => "Velrara Scan Engine";
        /// <summary>
        /// Returns the Android secure-settings ID; any exception, including one from an unset
        /// Context, yields null.
        /// </summary>
        public override string Serial
        {
            get
            {
                try
                {
                    return Settings.Secure.GetString(Context.ContentResolver, Settings.Secure.AndroidId);
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
        }
        public Context Context { get; set; }

        public override void Initialize()
        {
            base.Initialize();

            // This temporary manager only stores the edited properties and is disposed at once; it
            // is separate from the one Start creates.
            using (BarcodeManager barcodeManager = new BarcodeManager()) {
                ScannerProperties scannerProperties = ScannerProperties.Edit(barcodeManager);
                scannerProperties.KeyboardWedge.Enable.Set(false);
                scannerProperties.Store(barcodeManager, true);
            }
        }

        public override void Start()
        {
            if (barcodeManager == null)
            {
                barcodeManager = new BarcodeManager();
                // The listener gets its engine before it is registered, because a read reaching an
                // uninitialised listener would call OnScan on null.
                listener = new VelraraScanReadListener();
                listener.Initialize(this);

                RegisterBarcodeEvents();
            }
        }

        public override void Stop()
        {
            if (barcodeManager != null)
            {
                // Decoding stops and the listener is removed before disposal; nulling the field
                // lets a later Start build a fresh manager.
                barcodeManager.StopDecode();
                UnregisterBarcodeEvents();

                barcodeManager.Dispose();
                barcodeManager = null;
            }
        }

        private void RegisterBarcodeEvents()
        {
            if (barcodeManager != null)
            {
                barcodeManager.AddReadListener(listener);
            }
        }

        private void UnregisterBarcodeEvents()
        {
            if (barcodeManager != null)
            {
                barcodeManager.RemoveReadListener(listener);
            }
        }

        public void OnRead(IDecodeResult result)
        {
            OnScan(VelraraScan.FromResult(result));
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Derives from Java.Lang.Object so the Java library can call it through the Android
        /// binding, and forwards each read to its engine.
        /// </summary>
        private class VelraraScanReadListener : Java.Lang.Object, IReadListener
        {
            private IScanEngine scanEngine;

            public void Initialize(IScanEngine engine)
            {
                this.scanEngine = engine;
            }

            public void OnRead(IDecodeResult result)
            {
                scanEngine.OnScan(VelraraScan.FromResult(result));
            }
        }

        public class VelraraScan : IScan
        {
            /// <summary>
            /// Strips every trailing newline, e.g. "0123\n\n" becomes "0123"; null text stays null.
            /// </summary>
            public string Barcode => Result.Text?.TrimEnd('\n');
            public IDecodeResult Result { get; set; }

            public static VelraraScan FromResult(IDecodeResult result)
            {
                return new VelraraScan
                {
                    Result = result
                };
            }
        }

        /// <summary>
        /// False when the reported scanner type is null or None, or when the vendor device-info
        /// class is missing; other exceptions propagate.
        /// </summary>
        public static bool IsDeviceCompatible()
        {
            try
            {
                global::Com.Velrara.Device.Info.BarcodeScannerType barcodeScannerType = global::Com.Velrara.Device.Info.SYSTEM.BarcodeScannerType;
                return barcodeScannerType != null && barcodeScannerType != global::Com.Velrara.Device.Info.BarcodeScannerType.None;
            }
            catch (ClassNotFoundException)
            {
                return false;
            }
        }
    }
}
