/*
 * Exposes a Java enum of captive portal policies through a sealed managed class that cannot be
 * instantiated from C#. The three static properties, FromInt, ValueOf and Values call the Java
 * class through the static _members table, and ToInt calls into one constant. Nothing is cached on
 * the managed side, so each property read or method call crosses JNI, and a caller reading a
 * constant in a loop should keep it in a local.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Velrara.Device.Configuration;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.Device.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CaptivePortalPolicy']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/CaptivePortalPolicy", DoNotGenerateAcw=true)]
	public sealed class CaptivePortalPolicy : global::Java.Lang.Enum {
		/// <summary>
		/// Class handle owned by _members; it matches ThresholdClass and must not be deleted by
		/// callers.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, names the Java class and managed type the base class
			// uses when it invokes inherited methods on this object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java constant it already holds; transfer decides who
		/// releases javaReference. It is internal, so the only instances are the Java ones.
		/// </summary>
		internal CaptivePortalPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for this Java class; each member resolves its field or method here
		/// by a "name.signature" key that must match the Java side.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/CaptivePortalPolicy", typeof (CaptivePortalPolicy));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CaptivePortalPolicy']/field[@name='DISCONNECTED']"
		[Register ("DISCONNECTED")]
		public static global::Com.Velrara.Device.Configuration.CaptivePortalPolicy Disconnected {
			get {
				// The static field is fetched anew on each access, and TransferLocalRef gives the
				// returned local reference to GetObject to release.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.CaptivePortalPolicy> (_members.StaticFields.GetObjectValue ("DISCONNECTED.Lcom/velrara/device/configuration/CaptivePortalPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CaptivePortalPolicy']/field[@name='NO_INTERNET']"
		[Register ("NO_INTERNET")]
		public static global::Com.Velrara.Device.Configuration.CaptivePortalPolicy NoInternet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.CaptivePortalPolicy> (_members.StaticFields.GetObjectValue ("NO_INTERNET.Lcom/velrara/device/configuration/CaptivePortalPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CaptivePortalPolicy']/field[@name='USER_PROMPTED']"
		[Register ("USER_PROMPTED")]
		public static global::Com.Velrara.Device.Configuration.CaptivePortalPolicy UserPrompted {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.CaptivePortalPolicy> (_members.StaticFields.GetObjectValue ("USER_PROMPTED.Lcom/velrara/device/configuration/CaptivePortalPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CaptivePortalPolicy']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)Lcom/velrara/device/configuration/CaptivePortalPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.CaptivePortalPolicy FromInt (int n)
		{
			// A single argument slot for n, allocated on the stack and valid only during this
			// call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// Mapping from n to a constant, including any n with no matching constant, is left to
			// the Java fromInt.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInt.(I)Lcom/velrara/device/configuration/CaptivePortalPolicy;", __args);
			// Returns null when Java hands back a zero handle.
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.CaptivePortalPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CaptivePortalPolicy']/method[@name='toInt' and count(parameter)=0]"
		[Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			try {
				// The call is made virtually on this Java object, so a Java-side override of toInt
				// for one constant is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CaptivePortalPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/CaptivePortalPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.CaptivePortalPolicy ValueOf (string name)
		{
			// Local reference to a Java copy of name; it is deleted in the finally block even when
			// the Java call throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The name must match a Java constant exactly, for example "NO_INTERNET" and not
				// "NoInternet", or valueOf throws a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/CaptivePortalPolicy;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.CaptivePortalPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CaptivePortalPolicy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/device/configuration/CaptivePortalPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.CaptivePortalPolicy[] Values ()
		{
			// No arguments, so a null argument pointer is passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/device/configuration/CaptivePortalPolicy;", null);
			// The Java array becomes a managed array in the same order, and its local reference is
			// taken over by GetArray.
			return (global::Com.Velrara.Device.Configuration.CaptivePortalPolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.CaptivePortalPolicy));
		}

	}
}
