/*
 * Wraps a Java object that ties one Failure to two Time values, and lets managed subclasses stand
 * in for it. Managed code creates a new Java instance through the three-argument constructor and
 * reads the values back through virtual properties that call the Java getters over JNI. When a
 * managed subclass overrides a getter, Java reaches that override through a cb_ and n_ pair. Each
 * handler method creates its delegate once and caches it in a static field. Each n_ method finds
 * the managed peer for Java's this and returns the property value as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Cradle {
	[global::Android.Runtime.RegisterAttribute ("com/velrara/cradle/FailureOccurrence", DoNotGenerateAcw=true)]
	public class FailureOccurrence : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached callback delegate. It stays null until the runtime first asks for the
		/// handler and is reused from then on.
		/// </summary>
		static Delegate? cb_getAppereanceTime;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute on AppereanceTime, and the null
		/// check means the delegate is built only on first request.
		/// </summary>
		static Delegate GetGetAppereanceTimeHandler ()
		{
			if (cb_getAppereanceTime is null) {
				cb_getAppereanceTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppereanceTime);
			}
			return cb_getAppereanceTime;
		}

		/// <summary>
		/// Java lends its this reference, so DoNotTransfer leaves it with JNI. ToLocalJniHandle
		/// hands Java a new local reference to the result, or zero when the Time is null.
		/// </summary>
		static IntPtr n_GetAppereanceTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Cradle.FailureOccurrence __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.FailureOccurrence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AppereanceTime);
		}
#pragma warning restore 0169

		static Delegate? cb_getDisappereanceTime;
#pragma warning disable 0169
		static Delegate GetGetDisappereanceTimeHandler ()
		{
			if (cb_getDisappereanceTime is null) {
				cb_getDisappereanceTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisappereanceTime);
			}
			return cb_getDisappereanceTime;
		}

		static IntPtr n_GetDisappereanceTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Cradle.FailureOccurrence __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.FailureOccurrence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DisappereanceTime);
		}
#pragma warning restore 0169

		static Delegate? cb_getFailureType;
#pragma warning disable 0169
		static Delegate GetGetFailureTypeHandler ()
		{
			if (cb_getFailureType is null) {
				cb_getFailureType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFailureType);
			}
			return cb_getFailureType;
		}

		/// <summary>
		/// The virtual FailureType property is read here, so Java sees the value from a managed
		/// override when one exists.
		/// </summary>
		static IntPtr n_GetFailureType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Cradle.FailureOccurrence __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.FailureOccurrence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FailureType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.cradle']/class[@name='FailureOccurrence']/constructor[@name='FailureOccurrence' and count(parameter)=3 and parameter[1][@type='com.velrara.cradle.Failure'] and parameter[2][@type='com.velrara.cradle.Time'] and parameter[3][@type='com.velrara.cradle.Time']]"
		[Register (".ctor", "(Lcom/velrara/cradle/Failure;Lcom/velrara/cradle/Time;Lcom/velrara/cradle/Time;)V", "")]
		public unsafe FailureOccurrence (global::Com.Velrara.Cradle.Failure failureType, global::Com.Velrara.Cradle.Time appereanceTime, global::Com.Velrara.Cradle.Time disappereanceTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists before this constructor runs, for
			// example when Java itself creates an instance of a managed subclass. Returning here
			// avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument goes to the Java constructor as a null reference, and the Java
				// side decides whether it accepts it.
				__args [0] = new JniArgumentValue ((failureType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failureType).Handle);
				__args [1] = new JniArgumentValue ((appereanceTime == null) ? IntPtr.Zero : appereanceTime.Handle);
				__args [2] = new JniArgumentValue ((disappereanceTime == null) ? IntPtr.Zero : disappereanceTime.Handle);
				// Passing GetType() instead of the base type lets a managed subclass create its
				// own Java counterpart class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velrara/cradle/Failure;Lcom/velrara/cradle/Time;Lcom/velrara/cradle/Time;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor.
				// That way, callbacks the constructor makes into overridden getters can already
				// find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velrara/cradle/Failure;Lcom/velrara/cradle/Time;Lcom/velrara/cradle/Time;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls finish. Otherwise
				// their Java references could be released while the raw handles are still in use.
				global::System.GC.KeepAlive (failureType);
				global::System.GC.KeepAlive (appereanceTime);
				global::System.GC.KeepAlive (disappereanceTime);
			}
		}


		/// <summary>
		/// Returns null when the Java getter returns null. InvokeVirtualObjectMethod lets _members
		/// choose a virtual or non-virtual call based on the runtime type. As a result, a subclass
		/// calling base.AppereanceTime reaches the Java implementation instead of looping back into
		/// its own override.
		/// </summary>
		public virtual unsafe global::Com.Velrara.Cradle.Time? AppereanceTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.cradle']/class[@name='FailureOccurrence']/method[@name='getAppereanceTime' and count(parameter)=0]"
			[Register ("getAppereanceTime", "()Lcom/velrara/cradle/Time;", "GetGetAppereanceTimeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Time> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppereanceTime.()Lcom/velrara/cradle/Time;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Com.Velrara.Cradle.Time? DisappereanceTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.cradle']/class[@name='FailureOccurrence']/method[@name='getDisappereanceTime' and count(parameter)=0]"
			[Register ("getDisappereanceTime", "()Lcom/velrara/cradle/Time;", "GetGetDisappereanceTimeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Time> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDisappereanceTime.()Lcom/velrara/cradle/Time;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Com.Velrara.Cradle.Failure? FailureType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.cradle']/class[@name='FailureOccurrence']/method[@name='getFailureType' and count(parameter)=0]"
			[Register ("getFailureType", "()Lcom/velrara/cradle/Failure;", "GetGetFailureTypeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFailureType.()Lcom/velrara/cradle/Failure;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. GetObject and
		/// subclasses use it.
		/// </summary>
		protected FailureOccurrence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared member table keyed by the Java class name, through which the constructor and the
		/// getters resolve their IDs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/cradle/FailureOccurrence", typeof (FailureOccurrence));
	}
}
