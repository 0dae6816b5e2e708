/*
 * Binds the Java class com/velrara/device/configuration/SupportedWtApplications, a StringArrayBlob
 * subtype, so it keeps the inherited list members add, get, remove and size while adding one
 * lookup: GetAvailableWtApplication takes an Android Context and an int and returns an
 * ApplicationInfo from Java. The type keeps its own _members table and class handle, so its own
 * calls resolve against this Java class rather than the parent's. Construction follows the same
 * start, bind, finish sequence as StringArrayBlob, and the n_ handler routes Java calls on a
 * managed subclass back to the virtual .NET method.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='SupportedWtApplications']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/SupportedWtApplications", DoNotGenerateAcw=true)]
	public partial class SupportedWtApplications : global::Com.Velrara.Device.Configuration.StringArrayBlob {

		/// <summary>
		/// Hides StringArrayBlob.class_ref so this type reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected SupportedWtApplications (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A separate table from StringArrayBlob's, keyed by this class's JNI name; inherited
		/// members such as Add and Get still call through the base type's table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/velrara/device/configuration/SupportedWtApplications", typeof (SupportedWtApplications));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='SupportedWtApplications']/constructor[@name='SupportedWtApplications' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SupportedWtApplications () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructors run first with a zero handle and create nothing, so the Java
			// object is created here, once, unless a handle was already bound.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='SupportedWtApplications']/constructor[@name='SupportedWtApplications' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe SupportedWtApplications (global::System.Collections.Generic.IList<string> strings) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the .NET list into a Java list passed to the Java (Ljava/util/List;)V
			// constructor; its local reference is deleted in finally.
			IntPtr native_strings = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (strings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strings);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strings);
				GC.KeepAlive (strings);
			}
		}

		/// <summary>
		/// Cached callback for getAvailableWtApplication, built on the first handler lookup.
		/// </summary>
		static Delegate cb_getAvailableWtApplication_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetAvailableWtApplication_Landroid_content_Context_IHandler ()
		{
			if (cb_getAvailableWtApplication_Landroid_content_Context_I == null)
				cb_getAvailableWtApplication_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetAvailableWtApplication_Landroid_content_Context_I);
			return cb_getAvailableWtApplication_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java-to-.NET entry: finds the peers for native__this and native_context without owning
		/// either handle, calls the virtual method, and returns a local reference to the resulting
		/// ApplicationInfo's Java object.
		/// </summary>
		static IntPtr n_GetAvailableWtApplication_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int i)
		{
			global::Com.Velrara.Device.Configuration.SupportedWtApplications __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.SupportedWtApplications> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetAvailableWtApplication (context, i));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='SupportedWtApplications']/method[@name='getAvailableWtApplication' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getAvailableWtApplication", "(Landroid/content/Context;I)Landroid/content/pm/ApplicationInfo;", "GetGetAvailableWtApplication_Landroid_content_Context_IHandler")]
		public virtual unsafe global::Android.Content.PM.ApplicationInfo GetAvailableWtApplication (global::Android.Content.Context context, int i)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent to Java as a null reference; no local reference is
				// created in this method, so finally only needs KeepAlive.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (i);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAvailableWtApplication.(Landroid/content/Context;I)Landroid/content/pm/ApplicationInfo;", this, __args);
				// GetObject takes over the returned local reference and wraps it as an
				// ApplicationInfo.
				return global::Java.Lang.Object.GetObject<global::Android.Content.PM.ApplicationInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until Java has finished with its handle, even if the
				// call throws.
				GC.KeepAlive (context);
			}
		}

	}
}
