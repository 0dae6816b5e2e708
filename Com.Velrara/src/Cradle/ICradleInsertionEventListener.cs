/*
 * Bridges the Java listener for insertion events, which carries one InsertionState per call. The
 * invoker checks that a Java object implements the interface, keeps a global reference to its
 * class, and calls onInsertionEvent on it with a method ID cached on first use. Calls from Java
 * enter through the UnmanagedCallersOnly wrapper, which finds the managed implementation and
 * forwards the state. The implementor wraps each call in a CradleInsertionEventEventArgs and
 * raises its Handler with the sender it stored.
 */
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Cradle {
	[global::Android.Runtime.Register ("com/velrara/cradle/CradleInsertionEventListener", DoNotGenerateAcw=true)]
	internal class ICradleInsertionEventListenerInvoker : global::Java.Lang.Object, global::Com.Velrara.Cradle.ICradleInsertionEventListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method lookups and
		/// released in Dispose.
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
		public static new global::Com.Velrara.Cradle.ICradleInsertionEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.ICradleInsertionEventListener> (handle, transfer);
		}
#pragma warning restore CS0109

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor stores the handle. A Java object that does not
			// implement the listener therefore fails with InvalidCastException and no wrapper is
			// created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.velrara.cradle.CradleInsertionEventListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICradleInsertionEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is first returned as a local reference. It must become a global reference
			// to stay valid after this native frame, and then the local one is dropped.
			var lrefClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lrefClass);
			JNIEnv.DeleteLocalRef (lrefClass);
		}

		IntPtr id_onInsertionEvent_Lcom_velrara_cradle_InsertionState_;
		static void n_OnInsertionEvent_Lcom_velrara_cradle_InsertionState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Cradle.ICradleInsertionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.ICradleInsertionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state is wrapped without taking over Java's reference, and a null from Java is
			// forwarded as null despite the !.
			global::Com.Velrara.Cradle.InsertionState? p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.InsertionState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInsertionEvent (p0!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.cradle']/interface[@name='CradleInsertionEventListener']/method[@name='onInsertionEvent' and count(parameter)=1 and parameter[1][@type='com.velrara.cradle.InsertionState']]"
		unsafe 
		public void OnInsertionEvent (global::Com.Velrara.Cradle.InsertionState p0)
		{
			// The ID is looked up on the object's own class on the first call and reused by later
			// calls on this invoker.
			if (id_onInsertionEvent_Lcom_velrara_cradle_InsertionState_ == IntPtr.Zero)
				id_onInsertionEvent_Lcom_velrara_cradle_InsertionState_ = JNIEnv.GetMethodID (class_ref, "onInsertionEvent", "(Lcom/velrara/cradle/InsertionState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null state is sent to Java as a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onInsertionEvent_Lcom_velrara_cradle_InsertionState_, __args);
		}

		/// <summary>
		/// No argument conversion is needed beyond the handle. An exception from the listener goes
		/// to the runtime's unhandled-exception path instead of unwinding into native frames.
		/// </summary>
		[UnmanagedCallersOnly]
		static void n_OnInsertionEvent_Lcom_velrara_cradle_InsertionState__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnInsertionEvent_Lcom_velrara_cradle_InsertionState_ (jnienv, native__this, native_p0);
			} catch (global::System.Exception __e) {
				AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}
		/// <summary>
		/// Keyed by the Java interface name; java_class_ref reads it, and Validate tests instances
		/// against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/cradle/CradleInsertionEventListener", typeof (ICradleInsertionEventListenerInvoker));

	}
	/// <summary>
	/// Carries the InsertionState unchanged, with P0 named after the listener parameter.
	/// </summary>
	public class CradleInsertionEventEventArgs : global::System.EventArgs
	{
		global::Com.Velrara.Cradle.InsertionState p0;

		public CradleInsertionEventEventArgs (global::Com.Velrara.Cradle.InsertionState p0)
		{
			this.p0 = p0;
		}
		public global::Com.Velrara.Cradle.InsertionState P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/velrara/cradle/CradleInsertionEventListenerImplementor")]
	internal sealed class ICradleInsertionEventListenerImplementor : global::Java.Lang.Object, global::Com.Velrara.Cradle.ICradleInsertionEventListener {

		object sender;

		public EventHandler<global::Com.Velrara.Cradle.CradleInsertionEventEventArgs> Handler;

		/// <summary>
		/// The Java object is created with its no-argument constructor before the sender that
		/// handlers receive is stored.
		/// </summary>
		public ICradleInsertionEventListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/velrara/cradle/CradleInsertionEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnInsertionEvent (global::Com.Velrara.Cradle.InsertionState p0)
		{
			// Reading Handler once means a subscriber removed concurrently cannot leave a null
			// delegate to be invoked.
			EventHandler<global::Com.Velrara.Cradle.CradleInsertionEventEventArgs>? handler = Handler;
			if (handler != null)
				handler (sender, new global::Com.Velrara.Cradle.CradleInsertionEventEventArgs (p0));
		}

		/// <summary>
		/// Returns true when no subscriber is left on Handler.
		/// </summary>
		internal static bool __IsEmpty (ICradleInsertionEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
