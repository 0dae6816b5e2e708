/*
 * Wraps a Java enum of screensaver policies. The three constants exposed here are read as static
 * fields, while fromInt, fromString, valueOf and values are static calls and toInt is an instance
 * call. All of them go through one cached JniPeerMembers table. The class is sealed and its
 * constructor is internal, so instances come only from the runtime wrapping the references these
 * members return.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Velrara.Device.Configuration
{
    [Register("com/velrara/device/configuration/ScreensaverPolicy", DoNotGenerateAcw = true)]
    public sealed class ScreensaverPolicy : Java.Lang.Enum
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/ScreensaverPolicy", typeof(ScreensaverPolicy));

        /// <summary>
        /// Each read asks Java for the static field again rather than caching it here; GetObject
        /// maps a reference to an already wrapped Java object back to that existing peer.
        /// </summary>
        [Register("CRADLE_CHARGING")]
        public static ScreensaverPolicy CradleCharging
        {
            get
            {
                return GetObject<ScreensaverPolicy>(_members.StaticFields.GetObjectValue("CRADLE_CHARGING.Lcom/velrara/device/configuration/ScreensaverPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("UNKNOWN")]
        public static ScreensaverPolicy Unknown
        {
            get
            {
                return GetObject<ScreensaverPolicy>(_members.StaticFields.GetObjectValue("UNKNOWN.Lcom/velrara/device/configuration/ScreensaverPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("USB_CHARGING")]
        public static ScreensaverPolicy UsbCharging
        {
            get
            {
                return GetObject<ScreensaverPolicy>(_members.StaticFields.GetObjectValue("USB_CHARGING.Lcom/velrara/device/configuration/ScreensaverPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Global reference to the enum's Java class, used for the static field reads and static
        /// method calls below.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal so that only the runtime, wrapping enum references from Java, creates
        /// instances; managed code cannot make new constants.
        /// </summary>
        internal ScreensaverPolicy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Sends the int to Java's static fromInt; what comes back for a value that matches no
        /// constant is decided in Java, and a null reference is returned as null.
        /// </summary>
        [Register("fromInt", "(I)Lcom/velrara/device/configuration/ScreensaverPolicy;", "")]
        public static unsafe ScreensaverPolicy FromInt(int value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            return GetObject<ScreensaverPolicy>(_members.StaticMethods.InvokeObjectMethod("fromInt.(I)Lcom/velrara/device/configuration/ScreensaverPolicy;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("fromString", "(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverPolicy;", "")]
        public static unsafe ScreensaverPolicy FromString(string name)
        {
            // Temporary Java string for the name, released in finally once the lookup returns or
            // throws.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromString.(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverPolicy;", __args);
                return GetObject<ScreensaverPolicy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Called on the Java constant with no arguments; the int comes back directly, with no
        /// reference to release.
        /// </summary>
        [Register("toInt", "()I", "")]
        public unsafe int ToInt()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method("toInt.()I", this, null);
        }

        /// <summary>
        /// Java's standard enum valueOf matches the exact constant name and throws for an unknown
        /// one, which shows up in managed code as a Java exception.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverPolicy;", "")]
        public static unsafe ScreensaverPolicy ValueOf(string name)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverPolicy;", __args);
                return GetObject<ScreensaverPolicy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Java's values() returns a new array on each call; GetArray copies it into a managed
        /// array of wrappers and releases the Java array reference.
        /// </summary>
        [Register("values", "()[Lcom/velrara/device/configuration/ScreensaverPolicy;", "")]
        public static unsafe ScreensaverPolicy[] Values()
        {
            return (ScreensaverPolicy[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velrara/device/configuration/ScreensaverPolicy;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(ScreensaverPolicy));
        }
    }
}
