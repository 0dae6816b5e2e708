/*
 * Exposes the Java enum com/velrara/device/configuration/WifiNoInternetExpected, with three
 * constants, as a sealed Java.Lang.Enum that forwards each call through JNI. The constants,
 * FromInt/ToInt conversion, name lookup and Values() all go through the static _members table.
 * Every object handed back is a local reference that GetObject wraps and takes over, so callers
 * never release JNI references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	/// <summary>
	/// <para>When connecting on a WiFi SSID, should the device reconnect if no internet is detected?</para>
	/// </summary>
	/// <java-name>
	/// com/velrara/device/configuration/WifiNoInternetExpected
	/// </java-name>
	[global::Android.Runtime.Register ("com/velrara/device/configuration/WifiNoInternetExpected", DoNotGenerateAcw=true)]
	public sealed class WifiNoInternetExpected : global::Java.Lang.Enum {
		/// <summary>
		/// <para>Should not reconnect</para>
		/// </summary>
		/// <java-name>
		/// DONT_RECONNECT
		/// </java-name>
		[global::Android.Runtime.Register ("DONT_RECONNECT")]
		public static global::Com.Velrara.Device.Configuration.WifiNoInternetExpected DontReconnect {
			get {
				// Reads the Java static DONT_RECONNECT by name and type descriptor and wraps it.
				// The other two constants below use identical steps.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WifiNoInternetExpected>(_members.StaticFields.GetObjectValue ("DONT_RECONNECT.Lcom/velrara/device/configuration/WifiNoInternetExpected;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Should reconnect quietly (does not notify the user)</para>
		/// </summary>
		/// <java-name>
		/// RECONNECT_QUIET
		/// </java-name>
		[global::Android.Runtime.Register ("RECONNECT_QUIET")]
		public static global::Com.Velrara.Device.Configuration.WifiNoInternetExpected ReconnectQuiet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WifiNoInternetExpected>(_members.StaticFields.GetObjectValue ("RECONNECT_QUIET.Lcom/velrara/device/configuration/WifiNoInternetExpected;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Should reconnect and notify</para>
		/// </summary>
		/// <java-name>
		/// RECONNECT_VERBOSE
		/// </java-name>
		[global::Android.Runtime.Register ("RECONNECT_VERBOSE")]
		public static global::Com.Velrara.Device.Configuration.WifiNoInternetExpected ReconnectVerbose {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WifiNoInternetExpected>(_members.StaticFields.GetObjectValue ("RECONNECT_VERBOSE.Lcom/velrara/device/configuration/WifiNoInternetExpected;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives this assembly the enum's Java class handle, shadowing the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This override and the two threshold overrides below all report what _members holds,
		/// tying inherited behaviour to this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap an existing Java reference. Instances are never built from managed
		/// code.
		/// </summary>
		internal WifiNoInternetExpected (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// fromInt
		/// </java-name>
		[global::Android.Runtime.Register ("fromInt", "(I)Lcom/velrara/device/configuration/WifiNoInternetExpected;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.WifiNoInternetExpected FromInt (int n)
		{
			// One int in, a WifiNoInternetExpected out. The Java fromInt maps the number and
			// settles what an unknown n returns.
			const string __id = "fromInt.(I)Lcom/velrara/device/configuration/WifiNoInternetExpected;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WifiNoInternetExpected> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// toInt
		/// </java-name>
		[global::Android.Runtime.Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			try {
				// A virtual call on this constant's Java object, so the Java toInt gives the
				// value. Pairing it with FromInt relies on that Java mapping.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/WifiNoInternetExpected;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.WifiNoInternetExpected ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/WifiNoInternetExpected;";
			// Converts the name to a Java string local reference that this method must free
			// itself.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WifiNoInternetExpected> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally guarantees that release even when Java rejects the name with an
				// exception.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/device/configuration/WifiNoInternetExpected;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.WifiNoInternetExpected[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/device/configuration/WifiNoInternetExpected;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a new managed array of wrapped constants from the Java array and frees
				// the array's reference.
				return (global::Com.Velrara.Device.Configuration.WifiNoInternetExpected[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.WifiNoInternetExpected));
			} finally {
			}
		}

		/// <summary>
		/// Static initialization binds the Java class name to this type before any member runs.
		/// Every member above depends on it for its cached IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/device/configuration/WifiNoInternetExpected", typeof (WifiNoInternetExpected));
	}
}
