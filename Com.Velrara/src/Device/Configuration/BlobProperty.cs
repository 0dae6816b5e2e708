/*
 * Wraps a Java subclass of Property so C# can construct one from an int and ask it for a Java
 * Class through getBlobClass. Calls from C# go out through _members. Java calls into a managed
 * subclass come back through n_GetBlobClass, which reads the virtual BlobClass property, so an
 * override answers both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration
{
	[global::Android.Runtime.Register ("com/velrara/device/configuration/BlobProperty", DoNotGenerateAcw=true)]
	public class BlobProperty : global::Com.Velrara.Device.Configuration.Property
	{

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/BlobProperty", typeof (BlobProperty));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BlobProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe BlobProperty (int index)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. It is non-zero only if this object was already
			// bound to a Java instance before the constructor body ran, and then creating a second
			// Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// GetType() lets a managed subclass have its own Java class instantiated.
				// SetHandle must run before FinishCreateInstance, which runs the (I)V constructor
				// on the object this wrapper now owns.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Marshaling delegate, built on first request and then reused. The Register attribute on
		/// BlobClass names GetGetBlobClassHandler as the way Java reaches it.
		/// </summary>
		static Delegate cb_getBlobClass;
#pragma warning disable 0169
		static Delegate GetGetBlobClassHandler ()
		{
			if (cb_getBlobClass == null)
				cb_getBlobClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBlobClass);
			return cb_getBlobClass;
		}

		static IntPtr n_GetBlobClass (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame. The
			// Class is returned to Java as a new local handle.
			global::Com.Velrara.Device.Configuration.BlobProperty __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BlobProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.BlobClass);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Class BlobClass {
			[global::Android.Runtime.Register ("getBlobClass", "()Ljava/lang/Class;", "GetGetBlobClassHandler")]
			get {
				const string __id = "getBlobClass.()Ljava/lang/Class;";

				try {
					// Calls getBlobClass on the Java object behind this handle. The local
					// reference it returns is owned by the Class wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
