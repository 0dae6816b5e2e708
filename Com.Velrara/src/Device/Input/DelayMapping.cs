/*
 * Wraps a Java delay mapping, a MappingObject that carries one long timeout. The public
 * constructor creates the Java object with that value, Timeout reads it back through getTimeout,
 * and n_GetTimeout lets Java reach an overridden Timeout in a managed subclass.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Input
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.input']/class[@name='DelayMapping']"
	[global::Android.Runtime.Register ("com/velrara/device/input/DelayMapping", DoNotGenerateAcw=true)]
	public partial class DelayMapping : global::Com.Velrara.Device.Input.MappingObject {
		/// <summary>
		/// Reads the Java static CREATOR field on each access, and the new wrapper owns the local
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java DelayMapping reference; no Java constructor runs.
		/// </summary>
		protected DelayMapping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.input']/class[@name='DelayMapping']/constructor[@name='DelayMapping' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe DelayMapping (long timeout) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the peer is already bound, as in
			// CompositionMapping.Builder's constructor.
			if (Handle != IntPtr.Zero)
				return;

			// The timeout fills the single J slot, and the same argument block goes to both
			// StartCreateInstance and FinishCreateInstance, so the Java constructor receives it.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			var __o = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}
		static Delegate cb_getTimeout;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// A long needs no handle conversion, so the managed Timeout value goes back to Java as it
		/// is.
		/// </summary>
		static long n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Input.DelayMapping __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.DelayMapping> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}
#pragma warning restore 0169

		public virtual unsafe long Timeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='DelayMapping']/method[@name='getTimeout' and count(parameter)=0]"
			[Register ("getTimeout", "()J", "GetGetTimeoutHandler")]
			get {
				const string __id = "getTimeout.()J";

				// InvokeVirtualInt64Method returns the Java long directly, so there is no
				// reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Lookup table for the DelayMapping Java class, kept apart from MappingObject's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/input/DelayMapping", typeof (DelayMapping));
	}
}
