/*
 * Wraps a Java enum type so managed code can read its constants and convert between enum values,
 * integers and names. Every member goes through the shared _members table, which resolves each
 * Java method or static field from an __id string made of the member name, a dot and its JNI
 * signature. Objects coming back from Java arrive as local references, and GetObject or
 * JNIEnv.GetArray takes them over under TransferLocalRef and returns managed peers. Managed
 * instances only ever wrap existing Java references through the internal constructor, because a
 * Java enum constant cannot be created with new.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	[global::Android.Runtime.Register ("com/velrara/device/configuration/PhysicalKeyboardPolicy", DoNotGenerateAcw=true)]
	public sealed class PhysicalKeyboardPolicy : global::Java.Lang.Enum {
		/// <summary>
		/// Static and shared by every instance, so the JNI class and the method and field IDs are
		/// looked up once per type and reused by every call below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/PhysicalKeyboardPolicy", typeof (PhysicalKeyboardPolicy));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType let the Java.Lang.Object base tell a call on this
			// exact type from one on a subclass; for this sealed type both always name this class.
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
		/// Used only to wrap a Java reference that already exists; transfer decides whether this
		/// peer takes over that reference or leaves it with the caller.
		/// </summary>
		internal PhysicalKeyboardPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("fromInt", "(I)Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy FromInt (int n)
		{
			const string __id = "fromInt.(I)Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;";
			try {
				// A one-slot argument array on the stack avoids a heap allocation, and it is valid
				// only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				// The mapping from integer to constant is done entirely by the Java fromInt, so
				// FromInt(n) returns exactly what that method returns for n.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Under TransferLocalRef, GetObject takes over and releases the local reference; a
				// zero handle, meaning Java returned null, comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			try {
				// Abstract dispatch makes the call virtual on the Java object, so a constant that
				// has its own toInt body answers with its own value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;";
			// The managed string is copied into a new Java string held by a local reference, which
			// the finally block deletes whether the call returns or throws.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf needs the exact constant name, for example "AUTOMATIC" and
				// not "Automatic"; an unknown name makes Java throw IllegalArgumentException,
				// which reaches the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray copies the Java array into a new managed array of
				// PhysicalKeyboardPolicy peers and takes over the array's local reference, so each
				// call returns a fresh array.
				return (global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy));
			} finally {
			}
		}

		[Register ("AUTOMATIC")]
		public static global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy Automatic {
			get {
				const string __id = "AUTOMATIC.Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;";

				// Each read of this property fetches the Java static field again; the managed peer
				// is not cached here.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CUSTOM")]
		public static global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy Custom {
			get {
				const string __id = "CUSTOM.Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DEFAULT")]
		public static global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy Default {
			get {
				const string __id = "DEFAULT.Lcom/velrara/device/configuration/PhysicalKeyboardPolicy;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.PhysicalKeyboardPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
