/*
 * Gives managed code a sealed wrapper over a Java enum of clipboard policies. The static
 * properties All, None and OnlyText read Java static fields; FromInt and ValueOf look up a
 * constant by int or by name; Values returns every constant; ToInt reads one constant's int. Every
 * member reaches Java through the static _members table by a "name.signature" key, with no caching
 * on the managed side, so each access is a fresh JNI call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Velrara.Device.Configuration;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.Device.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ClipboardPolicy']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/ClipboardPolicy", DoNotGenerateAcw=true)]
	public sealed class ClipboardPolicy : global::Java.Lang.Enum {
		/// <summary>
		/// Handle of the Java class held by _members, returned unchanged on every read; callers
		/// must not free it.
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
			// ThresholdClass and ThresholdType let the base class call inherited Java methods
			// against this class and map results back to this managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime calls this, to wrap a Java constant; transfer sets whether the wrapper
		/// owns javaReference, and C# code cannot add constants.
		/// </summary>
		internal ClipboardPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each member looks up its Java field or method here; a key whose signature differs from
		/// the Java declaration fails when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/ClipboardPolicy", typeof (ClipboardPolicy));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ClipboardPolicy']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::Com.Velrara.Device.Configuration.ClipboardPolicy All {
			get {
				// Re-reads the Java static field on every access; the local reference goes to
				// GetObject with TransferLocalRef, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ClipboardPolicy> (_members.StaticFields.GetObjectValue ("ALL.Lcom/velrara/device/configuration/ClipboardPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ClipboardPolicy']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Velrara.Device.Configuration.ClipboardPolicy None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ClipboardPolicy> (_members.StaticFields.GetObjectValue ("NONE.Lcom/velrara/device/configuration/ClipboardPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ClipboardPolicy']/field[@name='ONLY_TEXT']"
		[Register ("ONLY_TEXT")]
		public static global::Com.Velrara.Device.Configuration.ClipboardPolicy OnlyText {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ClipboardPolicy> (_members.StaticFields.GetObjectValue ("ONLY_TEXT.Lcom/velrara/device/configuration/ClipboardPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ClipboardPolicy']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)Lcom/velrara/device/configuration/ClipboardPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.ClipboardPolicy FromInt (int n)
		{
			// Stack slot for the int argument, which is why the method is unsafe.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// The Java fromInt alone decides which constant n maps to and what happens for an n
			// with no constant.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInt.(I)Lcom/velrara/device/configuration/ClipboardPolicy;", __args);
			// A zero handle from Java comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ClipboardPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ClipboardPolicy']/method[@name='toInt' and count(parameter)=0]"
		[Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			try {
				// Called virtually on the Java object, so a constant with its own toInt in Java
				// answers with that.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ClipboardPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/ClipboardPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.ClipboardPolicy ValueOf (string name)
		{
			// Java string made from name; it is deleted in finally even if valueOf throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matching is by exact constant name: "ONLY_TEXT" resolves, "OnlyText" makes
				// valueOf throw a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/ClipboardPolicy;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ClipboardPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ClipboardPolicy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/device/configuration/ClipboardPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.ClipboardPolicy[] Values ()
		{
			// values has no parameters, so the argument pointer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/device/configuration/ClipboardPolicy;", null);
			// GetArray turns the Java array into a managed array in the same order and takes over
			// its local reference.
			return (global::Com.Velrara.Device.Configuration.ClipboardPolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.ClipboardPolicy));
		}

	}
}
