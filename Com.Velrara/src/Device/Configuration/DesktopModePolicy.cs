/*
 * Exposes a Java enum to managed code through JNI, holding no managed state beyond the static
 * _members table that every member routes through. Each member looks up a Java method or static
 * field by name plus JNI signature, invokes it, and wraps the returned local reference as a
 * managed peer. The three static properties read their enum constant from Java on each access.
 * FromInt and ToInt convert between a constant and an int on the Java side, ValueOf finds a
 * constant by name, and Values returns every constant as a managed array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace Com.Velrara.Device.Configuration {
    /// <java-name>
    /// com/velrara/device/configuration/DesktopModePolicy
    /// </java-name>
    [global::Android.Runtime.Register("com/velrara/device/configuration/DesktopModePolicy", DoNotGenerateAcw = true)]
    public sealed class DesktopModePolicy : global::Java.Lang.Enum {
        /// <summary>
        /// Hides the inherited class_ref so this type yields the JNI class handle of this enum,
        /// which is held by _members, rather than that of java.lang.Enum.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Handing back this class's own member table makes base Java.Lang.Object code resolve
        /// members against this enum's Java class instead of the base class.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Like ThresholdType below, this reports this binding level from _members, and since the
        /// class is sealed it matches the runtime type.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer says whether the new
        /// peer takes over that reference or leaves it with the caller.
        /// </summary>
        internal DesktopModePolicy (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// <para><param name="n">n</param></para>
        /// </summary>
        /// <returns>
        /// <para>com.velrara.device.configuration.DesktopModePolicy </para>
        /// </returns>
		/// <java-name>
		/// fromInt
		/// </java-name>
        [global::Android.Runtime.Register("fromInt", "(I)Lcom/velrara/device/configuration/DesktopModePolicy;", "")]
        public static unsafe global::Com.Velrara.Device.Configuration.DesktopModePolicy FromInt(int n) {
            // The key is method name and JNI signature joined by a dot, which _members uses to
            // resolve the static Java method.
            const string __id = "fromInt.(I)Lcom/velrara/device/configuration/DesktopModePolicy;";
            // One stack slot holds the single int argument, so nothing is allocated on the managed
            // heap for the call.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args[0] = new global::Java.Interop.JniArgumentValue(n);
            // TransferLocalRef lets GetObject take over the local reference returned by Java, so
            // it is released once the managed peer exists; a null result from Java gives null
            // here.
            return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.DesktopModePolicy>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <returns>
        /// <para>int </para>
        /// </returns>
		/// <java-name>
		/// toInt
		/// </java-name>
        [global::Android.Runtime.Register("toInt", "()I", "")]
        public unsafe int ToInt() {
            const string __id = "toInt.()I";
            // Dispatches on the Java object itself with no arguments, so the int comes from that
            // constant's Java implementation.
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }

        /// <summary>
        /// <para><param name="name">name</param></para>
        /// </summary>
        /// <returns>
        /// <para>com.velrara.device.configuration.DesktopModePolicy </para>
        /// </returns>
		/// <java-name>
		/// valueOf
		/// </java-name>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/DesktopModePolicy;", "")]
        public static unsafe global::Com.Velrara.Device.Configuration.DesktopModePolicy ValueOf(string name) {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/DesktopModePolicy;";
            // The managed string becomes a Java string local reference, which the finally block
            // deletes even if the Java call throws.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                // Following Java's rules for enum valueOf, a name matching no constant throws on
                // the Java side, and that surfaces here as a managed exception.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.DesktopModePolicy>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Local references are limited per JNI frame, so the temporary name string is
                // released right away instead of when the frame returns.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <returns>
        /// <para>com.velrara.device.configuration.DesktopModePolicy[] </para>
        /// </returns>
		/// <java-name>
		/// values
		/// </java-name>
        [global::Android.Runtime.Register("values", "()[Lcom/velrara/device/configuration/DesktopModePolicy;", "")]
        public static unsafe global::Com.Velrara.Device.Configuration.DesktopModePolicy[] Values() {
            const string __id = "values.()[Lcom/velrara/device/configuration/DesktopModePolicy;";
            // GetArray turns the returned Java array into a managed DesktopModePolicy[] of the
            // requested element type, and TransferLocalRef hands it the array reference to
            // release.
            return (global::Com.Velrara.Device.Configuration.DesktopModePolicy[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Velrara.Device.Configuration.DesktopModePolicy));
        }
		/// <java-name>
		/// DUAL_SCREEN
		/// </java-name>
        [global::Android.Runtime.Register("DUAL_SCREEN")]
        public static global::Com.Velrara.Device.Configuration.DesktopModePolicy DualScreen {
            // The field key is name plus type signature, and each get reads the static field
            // through JNI again.
            get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.DesktopModePolicy>(_members.StaticFields.GetObjectValue("DUAL_SCREEN.Lcom/velrara/device/configuration/DesktopModePolicy;").Handle, JniHandleOwnership.TransferLocalRef); }
        }
		/// <java-name>
		/// EXTERNAL_SCREEN
		/// </java-name>
        [global::Android.Runtime.Register("EXTERNAL_SCREEN")]
        public static global::Com.Velrara.Device.Configuration.DesktopModePolicy ExternalScreen {
            // Same pattern as DualScreen, reading the EXTERNAL_SCREEN static field.
            get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.DesktopModePolicy>(_members.StaticFields.GetObjectValue("EXTERNAL_SCREEN.Lcom/velrara/device/configuration/DesktopModePolicy;").Handle, JniHandleOwnership.TransferLocalRef); }
        }
		/// <java-name>
		/// MIRRORED_SCREEN
		/// </java-name>
        [global::Android.Runtime.Register("MIRRORED_SCREEN")]
        public static global::Com.Velrara.Device.Configuration.DesktopModePolicy MirroredScreen {
            // Same pattern as DualScreen, reading the MIRRORED_SCREEN static field.
            get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.DesktopModePolicy>(_members.StaticFields.GetObjectValue("MIRRORED_SCREEN.Lcom/velrara/device/configuration/DesktopModePolicy;").Handle, JniHandleOwnership.TransferLocalRef); }
        }
        /// <summary>
        /// One table per Java class; it holds the JNI class reference and resolves the method and
        /// field IDs looked up by the string keys above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/DesktopModePolicy", typeof(DesktopModePolicy));
    }
}
