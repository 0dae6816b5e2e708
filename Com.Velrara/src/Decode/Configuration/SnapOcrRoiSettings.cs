/*
 * Wraps the Java class com/velrara/decode/configuration/SnapOcrRoiSettings so managed code can
 * create it and read or replace its ReferenceRoi and its list of InternalRoi objects. Each
 * property and method forwards to a Java method through the shared _members table, which looks the
 * method up by its "name.signature" string, so those strings must match the Java class exactly or
 * the call fails at run time. Each Java-visible member also has a static n_ callback and a lazily
 * cached delegate that the runtime registers when a managed subclass overrides it, so Java calls
 * reach the override. JNI references created for a call are released in finally blocks, and
 * managed arguments are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings']"
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/SnapOcrRoiSettings", DoNotGenerateAcw=true)]
	public partial class SnapOcrRoiSettings : global::Com.Velrara.Device.Configuration.SerializableBlob {
		/// <summary>
		/// Handle of the Java class that _members resolved for this type; "new" hides the base
		/// type's class_ref so code here reaches this class and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-type member table so the base Java.Lang.Object machinery resolves
		/// methods against this Java class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Android.")]
		protected override IntPtr ThresholdClass {
			// The runtime compares against ThresholdClass and ThresholdType to tell an instance of
			// exactly this type from a managed subclass; both are read from _members, so they stay
			// tied to this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Android.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; GetObject uses this constructor when it meets a Java
		/// instance that has no managed peer yet, and transfer says whether the wrapper takes over
		/// the passed reference or copies it.
		/// </summary>
		protected SnapOcrRoiSettings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi;Ljava/util/List;)V", "")]
		public unsafe SnapOcrRoiSettings (global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi? referenceRoi, IList<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi?>? internalRois)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object existed before this managed constructor
			// ran, as when Java itself created the instance; returning here keeps a second Java
			// object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a local JNI reference to a Java list; this method
			// owns that reference and frees it in the finally block whether or not the constructor
			// call throws.
			var native_internalRois = global::Android.Runtime.JavaList<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi>.ToLocalJniHandle (internalRois);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null referenceRoi is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((referenceRoi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) referenceRoi).Handle);
				__args [1] = new JniArgumentValue (native_internalRois);
				// Allocation and construction are split so SetHandle can register this wrapper
				// between them; if the Java constructor calls an overridden method, the callback
				// then finds this peer instead of creating another one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi;Ljava/util/List;)V", this, __args);
			} finally {
				// Local references are a limited per-thread resource, so the list reference is
				// deleted here and not left for the thread to release later.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_internalRois);
				// Keeps the managed arguments reachable until the Java constructor has returned,
				// so a finalizer cannot release their Java objects while the call still uses their
				// handles.
				GC.KeepAlive (referenceRoi);
				GC.KeepAlive (internalRois);
			}
		}

		/// <summary>
		/// Cached delegate for the getInternalRois callback; holding it in a static field keeps it
		/// from being collected while Java still points at it.
		/// </summary>
		static Delegate? cb_getInternalRois;
#pragma warning disable 0169
		static Delegate GetGetInternalRoisHandler ()
		{
			// Built on first request and reused afterwards, so every registration hands out the
			// same delegate.
			if (cb_getInternalRois == null)
				cb_getInternalRois = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalRois);
			return cb_getInternalRois;
		}

		/// <summary>
		/// Runs when Java calls getInternalRois on an object whose managed type overrides
		/// InternalRois: it finds the managed peer and returns that property's value to Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
		static IntPtr n_GetInternalRois (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to the Java object belongs to the JNI caller;
			// the wrapper must not delete it.
			global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands back a new local reference to a Java list, which the JNI caller receives as
			// the method result.
			return global::Android.Runtime.JavaList<Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi>.ToLocalJniHandle (__this.InternalRois);
		}
#pragma warning restore 0169

		static Delegate? cb_setInternalRois_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetInternalRois_Ljava_util_List_Handler ()
		{
			if (cb_setInternalRois_Ljava_util_List_ == null)
				cb_setInternalRois_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInternalRois_Ljava_util_List_);
			return cb_setInternalRois_Ljava_util_List_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
		static void n_SetInternalRois_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_internalRois)
		{
			global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking over its reference, since that reference
			// still belongs to the caller.
			IList<Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi>? value = global::Android.Runtime.JavaList<Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi>.FromJniHandle (native_internalRois, JniHandleOwnership.DoNotTransfer)!;
			__this.InternalRois = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reading calls Java getInternalRois and wraps the result; writing converts the managed
		/// list and calls setInternalRois, so each access makes a JNI round trip.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi?>? InternalRois {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings']/method[@name='getInternalRois' and count(parameter)=0]"
			[Register ("getInternalRois", "()Ljava/util/List;", "GetGetInternalRoisHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInternalRois.()Ljava/util/List;", this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so nothing else must delete it; changes made through that wrapper act
				// on the Java list the getter returned.
				return global::Android.Runtime.JavaList<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings']/method[@name='setInternalRois' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setInternalRois", "(Ljava/util/List;)V", "GetSetInternalRois_Ljava_util_List_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			set {
				// The converted list is a local reference owned by this setter and deleted in the
				// finally block after the Java call.
				var native_value = global::Android.Runtime.JavaList<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInternalRois.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value alive until setInternalRois has returned, as the constructor
					// does for its arguments.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getReferenceRoi callback, created once on first request.
		/// </summary>
		static Delegate? cb_getReferenceRoi;
#pragma warning disable 0169
		static Delegate GetGetReferenceRoiHandler ()
		{
			if (cb_getReferenceRoi == null)
				cb_getReferenceRoi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReferenceRoi);
			return cb_getReferenceRoi;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
		static IntPtr n_GetReferenceRoi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed override and turns the result into a new local reference for Java
			// to receive.
			return JNIEnv.ToLocalJniHandle (__this.GetReferenceRoi ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings']/method[@name='getReferenceRoi' and count(parameter)=0]"
		[Register ("getReferenceRoi", "()Lcom/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi;", "GetGetReferenceRoiHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
		public virtual unsafe global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi? GetReferenceRoi ()
		{
			// Calls Java getReferenceRoi. When the instance is a managed subclass, the call is
			// made non-virtually, so base.GetReferenceRoi in an override reaches the Java
			// implementation instead of re-entering the override.
			const string __id = "getReferenceRoi.()Lcom/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns the peer already registered for that Java object if one exists, otherwise
			// wraps it through ReferenceRoi's protected constructor; a Java null comes back as
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setReferenceRoi_Lcom_velrara_decode_configuration_SnapOcrRoiSettings_ReferenceRoi_;
#pragma warning disable 0169
		static Delegate GetSetReferenceRoi_Lcom_velrara_decode_configuration_SnapOcrRoiSettings_ReferenceRoi_Handler ()
		{
			if (cb_setReferenceRoi_Lcom_velrara_decode_configuration_SnapOcrRoiSettings_ReferenceRoi_ == null)
				cb_setReferenceRoi_Lcom_velrara_decode_configuration_SnapOcrRoiSettings_ReferenceRoi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReferenceRoi_Lcom_velrara_decode_configuration_SnapOcrRoiSettings_ReferenceRoi_);
			return cb_setReferenceRoi_Lcom_velrara_decode_configuration_SnapOcrRoiSettings_ReferenceRoi_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
		static void n_SetReferenceRoi_Lcom_velrara_decode_configuration_SnapOcrRoiSettings_ReferenceRoi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_referenceRoi)
		{
			global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or wraps the incoming ReferenceRoi without taking its reference, then
			// passes it to the managed override.
			global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi? referenceRoi = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi> (native_referenceRoi, JniHandleOwnership.DoNotTransfer);
			__this.SetReferenceRoi (referenceRoi);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings']/method[@name='setReferenceRoi' and count(parameter)=1 and parameter[1][@type='com.velrara.decode.configuration.SnapOcrRoiSettings.ReferenceRoi']]"
		[Register ("setReferenceRoi", "(Lcom/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi;)V", "GetSetReferenceRoi_Lcom_velrara_decode_configuration_SnapOcrRoiSettings_ReferenceRoi_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
		public virtual unsafe void SetReferenceRoi (global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi? referenceRoi)
		{
			// Sends the ReferenceRoi's handle, or IntPtr.Zero for null, to Java setReferenceRoi;
			// no local reference is created here, so the finally block only keeps the argument
			// alive.
			const string __id = "setReferenceRoi.(Lcom/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((referenceRoi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) referenceRoi).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (referenceRoi);
			}
		}

		/// <summary>
		/// Shared per-type table keyed by the JNI class name and the managed type; every call in
		/// this class resolves its Java method ID through it, and class_ref, ThresholdClass and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/SnapOcrRoiSettings", typeof (SnapOcrRoiSettings));
	}
}
