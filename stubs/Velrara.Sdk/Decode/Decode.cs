// Stand-in for the Velrara device SDK's decoding types that the Velrara scan engine and
// Com.Velrara call but Com.Velrara does not hold: BarcodeManager with its read listeners, the decode
// result, ScannerProperties with its keyboard and web wedge groups, SnapOcrUiCustomization. The
// scanner is the device's, driven through Java: with no Java VM here, making a BarcodeManager or
// editing the properties throws JavaVmUnavailableException, as on a device without the SDK.
using Android.Runtime;
using Com.Velrara.Device.Configuration;
using Java.Interop;

namespace Com.Velrara.Decode
{
    public interface IDecodeResult : IJavaObject, IJavaPeerable
    {
        string? Text { get; }
    }

    public interface IReadListener : IJavaObject, IJavaPeerable
    {
        void OnRead(IDecodeResult result);
    }

    public class BarcodeManager : Java.Lang.Object
    {
        public BarcodeManager() => throw JavaVm.Unavailable("new BarcodeManager()");

        public virtual void AddReadListener(IReadListener? listener) => throw JavaVm.Unavailable();
        public virtual void RemoveReadListener(IReadListener? listener) => throw JavaVm.Unavailable();
        public virtual void StopDecode() => throw JavaVm.Unavailable();
    }
}

namespace Com.Velrara.Decode.Configuration
{
    public class ScannerProperties : Java.Lang.Object
    {
        private ScannerProperties(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The scanner's current properties, for editing.</summary>
        public static ScannerProperties Edit(Com.Velrara.Decode.BarcodeManager manager) => throw JavaVm.Unavailable();

        public KeyboardWedge KeyboardWedge => throw JavaVm.Unavailable();
        public WebWedge WebWedge => throw JavaVm.Unavailable();

        public virtual void Store(Com.Velrara.Decode.BarcodeManager manager, bool save) => throw JavaVm.Unavailable();
    }

    /// <summary>Types the scanned text into the focused field.</summary>
    public class KeyboardWedge : PropertyGroup
    {
        protected KeyboardWedge(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Property Enable => throw JavaVm.Unavailable();
    }

    /// <summary>Hands the scanned text to a web page.</summary>
    public class WebWedge : PropertyGroup
    {
        protected WebWedge(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Property Enable => throw JavaVm.Unavailable();
    }

    public class SnapOcrUiCustomization : Java.Lang.Object
    {
        protected SnapOcrUiCustomization(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
