/*
 * Wraps a Java enum of pairing policies as a sealed managed class whose instances only ever come
 * from Java. Every member goes through the static _members table: the four static properties read
 * Java constants, FromInt and ValueOf call Java static factories, Values fetches every constant,
 * and ToInt asks one constant for its int. Each target is found by a "name.signature" key, so a
 * key that stops matching the Java class fails only when that member is first used.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Velrara.Device.Configuration;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.Device.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/BTPairingPolicy", DoNotGenerateAcw=true)]
	public sealed class BTPairingPolicy : global::Java.Lang.Enum {
		/// <summary>
		/// JNI handle of the Java class, held by _members; callers should not release it.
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
			// ThresholdClass and ThresholdType point the base class at this Java class and managed
			// type, so inherited calls resolve against this enum.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs when the runtime wraps an existing Java constant; transfer says whether the wrapper
		/// takes over javaReference. Internal on a sealed class, so managed code cannot make new
		/// constants.
		/// </summary>
		internal BTPairingPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every property and method below passes its "name.signature" key here, and the key must
		/// match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/BTPairingPolicy", typeof (BTPairingPolicy));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']/field[@name='SILENT']"
		[Register ("SILENT")]
		public static global::Com.Velrara.Device.Configuration.BTPairingPolicy Silent {
			get {
				// Each access reads the Java static field again, with no caching here;
				// TransferLocalRef hands the local reference to GetObject, so it must not also be
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BTPairingPolicy> (_members.StaticFields.GetObjectValue ("SILENT.Lcom/velrara/device/configuration/BTPairingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']/field[@name='SIMPLE']"
		[Register ("SIMPLE")]
		public static global::Com.Velrara.Device.Configuration.BTPairingPolicy Simple {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BTPairingPolicy> (_members.StaticFields.GetObjectValue ("SIMPLE.Lcom/velrara/device/configuration/BTPairingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']/field[@name='STANDARD']"
		[Register ("STANDARD")]
		public static global::Com.Velrara.Device.Configuration.BTPairingPolicy Standard {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BTPairingPolicy> (_members.StaticFields.GetObjectValue ("STANDARD.Lcom/velrara/device/configuration/BTPairingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Velrara.Device.Configuration.BTPairingPolicy Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BTPairingPolicy> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/velrara/device/configuration/BTPairingPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)Lcom/velrara/device/configuration/BTPairingPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.BTPairingPolicy FromInt (int n)
		{
			// One JNI argument slot for the single int parameter; stackalloc is why the method is
			// unsafe.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// Which constant n maps to, and what happens when none matches, is decided by the Java
			// fromInt.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInt.(I)Lcom/velrara/device/configuration/BTPairingPolicy;", __args);
			// A zero handle from Java yields null rather than a wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BTPairingPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']/method[@name='toInt' and count(parameter)=0]"
		[Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			try {
				// InvokeAbstractInt32Method dispatches virtually on the Java object, so a constant
				// that overrides toInt in Java returns its own value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/BTPairingPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.BTPairingPolicy ValueOf (string name)
		{
			// The finally block deletes this Java string whether valueOf returns or throws, so
			// repeated calls do not pile up local references.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A Java enum's valueOf matches the constant name exactly: "SILENT" resolves,
				// while "Silent" throws a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/BTPairingPolicy;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BTPairingPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BTPairingPolicy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/device/configuration/BTPairingPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.BTPairingPolicy[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/device/configuration/BTPairingPolicy;", null);
			// GetArray builds a managed array from the Java array, in its order, and takes over
			// the array's local reference.
			return (global::Com.Velrara.Device.Configuration.BTPairingPolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.BTPairingPolicy));
		}

	}
}
