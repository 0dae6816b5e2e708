// Stand-in for the Velrara device SDK's device types that Com.Velrara and the Velrara scan engine
// name but Com.Velrara does not hold: PersistenceType, the input mapping base types (MappingObject,
// KeyCodeEntry) and the system information (Device.Info.SYSTEM with its BarcodeScannerType). The
// answers live on the device, in Java: with no Java VM here, asking throws
// JavaVmUnavailableException, as on a device without the SDK.
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device
{
    public sealed class PersistenceType : Java.Lang.Enum
    {
        private PersistenceType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace Com.Velrara.Device.Input
{
    public abstract class MappingObject : Java.Lang.Object
    {
        protected MappingObject(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public class KeyCodeEntry : Java.Lang.Object
    {
        protected KeyCodeEntry(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace Com.Velrara.Device.Info
{
    public sealed class BarcodeScannerType : Java.Lang.Enum
    {
        private BarcodeScannerType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static BarcodeScannerType None => throw JavaVm.Unavailable();
    }

    public static class SYSTEM
    {
        /// <summary>The device's built-in scanner.</summary>
        public static BarcodeScannerType BarcodeScannerType => throw JavaVm.Unavailable();
    }
}
