/*
 * Bridges the Java listener for failure events in both directions. The invoker wraps a Java object
 * that implements the interface, so managed code can call OnFailureEvent on it, resolving the
 * method ID against that object's own class. In the other direction, Java calls enter through the
 * invoker's static unmanaged-callers wrapper and n_ method, which turn the raw handles into peers
 * and call the managed implementation. The implementor is that managed side: it raises its Handler
 * with a CradleFailureEventEventArgs carrying the Failure and the flag, plus the sender it was
 * given at construction.
 */
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Cradle {
	// The interface itself, which the invoker and implementor below implement; it names Failure, so it is declared here.
	public interface ICradleFailureEventListener : IJavaObject, IJavaPeerable {
		void OnFailureEvent (global::Com.Velrara.Cradle.Failure p0, bool p1);
	}
	[global::Android.Runtime.Register ("com/velrara/cradle/CradleFailureEventListener", DoNotGenerateAcw=true)]
	internal class ICradleFailureEventListenerInvoker : global::Java.Lang.Object, global::Com.Velrara.Cradle.ICradleFailureEventListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. Method IDs
		/// are looked up on it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable CS0109
		/// <summary>
		/// The new modifier hides the base GetObject so callers get a result typed as the
		/// interface, or null for a zero handle.
		/// </summary>
		public static new global::Com.Velrara.Cradle.ICradleFailureEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.ICradleFailureEventListener> (handle, transfer);
		}
#pragma warning restore CS0109

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor takes the handle. A Java object that does not
			// implement the interface is therefore rejected with InvalidCastException before any
			// wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.velrara.cradle.CradleFailureEventListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted once and then zeroed, so a repeated Dispose does not delete
			// it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICradleFailureEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which becomes invalid when the current
			// native frame ends. It is promoted to a global reference for later calls, and then
			// the local one is released.
			var lrefClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lrefClass);
			JNIEnv.DeleteLocalRef (lrefClass);
		}

		IntPtr id_onFailureEvent_Lcom_velrara_cradle_Failure_Z;
		static void n_OnFailureEvent_Lcom_velrara_cradle_Failure_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Velrara.Cradle.ICradleFailureEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.ICradleFailureEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is looked up without taking over Java's reference. The ! only silences the
			// nullable check, so a null from Java still arrives as null.
			global::Com.Velrara.Cradle.Failure? p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailureEvent (p0!, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.cradle']/interface[@name='CradleFailureEventListener']/method[@name='onFailureEvent' and count(parameter)=2 and parameter[1][@type='com.velrara.cradle.Failure'] and parameter[2][@type='boolean']]"
		unsafe 
		public void OnFailureEvent (global::Com.Velrara.Cradle.Failure p0, bool p1)
		{
			// The method ID is resolved on the first call and cached per invoker, and it stays
			// valid while class_ref holds the class.
			if (id_onFailureEvent_Lcom_velrara_cradle_Failure_Z == IntPtr.Zero)
				id_onFailureEvent_Lcom_velrara_cradle_Failure_Z = JNIEnv.GetMethodID (class_ref, "onFailureEvent", "(Lcom/velrara/cradle/Failure;Z)V");
			JValue* __args = stackalloc JValue [2];
			// A null Failure is sent to Java as a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onFailureEvent_Lcom_velrara_cradle_Failure_Z, __args);
		}

		/// <summary>
		/// This is the entry point Java calls directly. It first waits for any garbage-collection
		/// bridge pass to finish before touching peers. The JNI boolean arrives as a byte, and any
		/// non-zero value counts as true. Exceptions go to the runtime's unhandled-exception path
		/// because they must not unwind into native frames.
		/// </summary>
		[UnmanagedCallersOnly]
		static void n_OnFailureEvent_Lcom_velrara_cradle_Failure_Z_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, byte p1)
		{
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnFailureEvent_Lcom_velrara_cradle_Failure_Z (jnienv, native__this, native_p0, p1 != 0);
			} catch (global::System.Exception __e) {
				AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/cradle/CradleFailureEventListener", typeof (ICradleFailureEventListenerInvoker));

	}
	/// <summary>
	/// Carries the two listener arguments unchanged, and P0 and P1 keep the parameter names.
	/// </summary>
	public class CradleFailureEventEventArgs : global::System.EventArgs
	{
		global::Com.Velrara.Cradle.Failure p0;
		bool p1;

		public CradleFailureEventEventArgs (global::Com.Velrara.Cradle.Failure p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public global::Com.Velrara.Cradle.Failure P0 {
			get { return p0; }
		}
		public bool P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/velrara/cradle/CradleFailureEventListenerImplementor")]
	internal sealed class ICradleFailureEventListenerImplementor : global::Java.Lang.Object, global::Com.Velrara.Cradle.ICradleFailureEventListener {

		object sender;

		public EventHandler<global::Com.Velrara.Cradle.CradleFailureEventEventArgs> Handler;

		/// <summary>
		/// The Java object is created first with its no-argument constructor. The sender is stored
		/// afterwards, and every handler receives it as its first argument.
		/// </summary>
		public ICradleFailureEventListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/velrara/cradle/CradleFailureEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnFailureEvent (global::Com.Velrara.Cradle.Failure p0, bool p1)
		{
			// Copying Handler into a local means a subscriber removed between the check and the
			// call cannot cause a null invocation.
			EventHandler<global::Com.Velrara.Cradle.CradleFailureEventEventArgs>? handler = Handler;
			if (handler != null)
				handler (sender, new global::Com.Velrara.Cradle.CradleFailureEventEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true once no handler remains, that is, after every subscriber has been removed.
		/// </summary>
		internal static bool __IsEmpty (ICradleFailureEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
