/*
 * Wraps a Java enum type with three constants exposed here, DeviceLock, DisplayOff and
 * ProgressiveDeviceLock, plus static lookups by integer and by name and an instance conversion
 * back to an integer. Every call is resolved through the static _members table from an __id string
 * made of the Java member name and its JNI signature, and each Java object returned is turned into
 * a managed peer that takes ownership of the JNI local reference. Managed code gets instances only
 * from these lookups or from wrapping an existing reference, never by constructing a new enum
 * value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	[global::Android.Runtime.Register ("com/velrara/device/configuration/PocketModePolicy", DoNotGenerateAcw=true)]
	public sealed class PocketModePolicy : global::Java.Lang.Enum {
		/// <summary>
		/// Bound to the JNI class name, so every lookup through this table resolves against that
		/// Java class and its results are cached across calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/PocketModePolicy", typeof (PocketModePolicy));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// For this sealed type, both threshold members always identify this class, so the base
			// never treats a call as coming from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Internal wrapping constructor: it is reached when an existing Java reference is turned
		/// into a managed peer, and transfer states who owns that reference afterwards.
		/// </summary>
		internal PocketModePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("fromInt", "(I)Lcom/velrara/device/configuration/PocketModePolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.PocketModePolicy FromInt (int id)
		{
			const string __id = "fromInt.(I)Lcom/velrara/device/configuration/PocketModePolicy;";
			try {
				// Space for the single int argument lives on the stack and is used only during the
				// call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				// No range check is done in managed code; any id, negative or large, is passed to
				// Java's fromInt, and the result depends on that method alone.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PocketModePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			try {
				// The Java object is the receiver and the call dispatches virtually, so the
				// integer comes from whichever toInt the constant actually runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/PocketModePolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.PocketModePolicy ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/PocketModePolicy;";
			// A Java string is created for the name; deleting its local reference in finally keeps
			// the JNI local reference table from growing on repeated calls, even when valueOf
			// throws.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The match is case-sensitive against Java constant names such as "DISPLAY_OFF"; a
				// name with no match makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PocketModePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/velrara/device/configuration/PocketModePolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.PocketModePolicy[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/device/configuration/PocketModePolicy;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned Java array becomes a new managed array with one peer per element,
				// and its local reference is released by GetArray.
				return (global::Com.Velrara.Device.Configuration.PocketModePolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.PocketModePolicy));
			} finally {
			}
		}

		[Register ("DEVICE_LOCK")]
		public static global::Com.Velrara.Device.Configuration.PocketModePolicy DeviceLock {
			get {
				const string __id = "DEVICE_LOCK.Lcom/velrara/device/configuration/PocketModePolicy;";

				// Reads the Java static field on every access and wraps the result, taking over
				// the field value's local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PocketModePolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISPLAY_OFF")]
		public static global::Com.Velrara.Device.Configuration.PocketModePolicy DisplayOff {
			get {
				const string __id = "DISPLAY_OFF.Lcom/velrara/device/configuration/PocketModePolicy;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PocketModePolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PROGRESSIVE_DEVICE_LOCK")]
		public static global::Com.Velrara.Device.Configuration.PocketModePolicy ProgressiveDeviceLock {
			get {
				const string __id = "PROGRESSIVE_DEVICE_LOCK.Lcom/velrara/device/configuration/PocketModePolicy;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PocketModePolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
