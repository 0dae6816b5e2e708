/*
 * Wraps a Java power-status service and its nested types over JNI so C# code can call it. Calls to
 * AddPowerStatusChangeListener, RemovePowerStatusChangeListener and GetStatus go through the
 * shared _members table to the Java methods, and Java calls into overridden members return through
 * the static n_ callbacks. A Status read from Java holds three raw int readings; ChargeStatus is a
 * Java enum with int conversion, and the two failure classes hold named int constants. Listeners
 * cross both ways: a Java-only listener is wrapped by IPowerStatusChangeListenerInvoker, and
 * IPowerStatusChangeListenerImplementor turns each Java callback into a .NET EventHandler call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Power {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw means the Java class is
	/// expected to exist already rather than be produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/device/power/PowerStatusManager", DoNotGenerateAcw=true)]
	public class PowerStatusManager : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field caches the delegate built by its matching Get...Handler method, so the
		/// wrapper is created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_addPowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_;
		static Delegate cb_getStatus;
		static Delegate cb_removePowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_;
		/// <summary>
		/// JNI class handle that _members resolved for the Java class; every use of this property
		/// reads the same cached reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Report the peer-member table, Java class and managed type that the runtime links with
		/// this wrapper; all three come from _members.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected PowerStatusManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PowerStatusManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object came first and this constructor is
			// running for its managed peer; creating a second Java object would then detach the
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass create an instance of its own Java class
			// rather than the base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The local reference is handed to the wrapper before the Java constructor runs, so
			// callbacks made during construction can find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object already allocated and registered
			// in the two steps above; the order of these three calls must stay as written.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Supplies the delegate that Java invokes when it calls addPowerStatusChangeListener on an
		/// object whose managed type overrides it; the method name must match the third argument of
		/// the Register attribute on AddPowerStatusChangeListener.
		/// </summary>
		static Delegate GetAddPowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_Handler ()
		{
			if (cb_addPowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_ == null)
				cb_addPowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddPowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_);
			return cb_addPowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_;
		}

		/// <summary>
		/// Entry point from Java: resolves both raw handles to their managed objects and calls the
		/// virtual managed method, so an override in a subclass runs.
		/// </summary>
		static bool n_AddPowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer leaves ownership of the incoming references with the Java caller; this
			// callback must not free them.
			var __this = global::Java.Lang.Object.GetObject<Com.Velrara.Device.Power.PowerStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java listener that has no managed peer is wrapped here, through the interface's
			// registration, by IPowerStatusChangeListenerInvoker.
			var listener = global::Java.Lang.Object.GetObject<Com.Velrara.Device.Power.PowerStatusManager.IPowerStatusChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddPowerStatusChangeListener (listener);
			return __ret;
		}

		/// <summary>
		/// The Register signature takes one listener and returns a Java boolean; the result from
		/// Java is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("addPowerStatusChangeListener", "(Lcom/velrara/device/power/PowerStatusManager$PowerStatusChangeListener;)Z", "GetAddPowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_Handler")]
		public virtual unsafe bool AddPowerStatusChangeListener (global::Com.Velrara.Device.Power.PowerStatusManager.IPowerStatusChangeListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent to Java as a null reference; otherwise its existing Java
				// handle is passed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("addPowerStatusChangeListener.(Lcom/velrara/device/power/PowerStatusManager$PowerStatusChangeListener;)Z", this, __args);
			} finally {
				// Keeps the listener from being collected while Java is still using its handle,
				// even if the call throws.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Supplies the delegate Java uses for getStatus; it is created once and cached in
		/// cb_getStatus.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Calls the managed GetStatus and hands Java a new local reference to the result; a null
		/// Status becomes a null reference.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velrara.Device.Power.PowerStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStatus ());
		}

		[global::Android.Runtime.Register ("getStatus", "()Lcom/velrara/device/power/PowerStatusManager$Status;", "GetGetStatusHandler")]
		public virtual unsafe global::Com.Velrara.Device.Power.PowerStatusManager.Status? GetStatus ()
		{
			// The returned local reference is owned by the new or existing wrapper
			// (TransferLocalRef), so no separate delete is needed; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.Status> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatus.()Lcom/velrara/device/power/PowerStatusManager$Status;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same pattern as the add handler, cached in its own cb_ field for
		/// removePowerStatusChangeListener.
		/// </summary>
		static Delegate GetRemovePowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_Handler ()
		{
			if (cb_removePowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_ == null)
				cb_removePowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemovePowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_);
			return cb_removePowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_;
		}

		/// <summary>
		/// Mirror of the add callback: resolves the Java arguments and calls the virtual managed
		/// RemovePowerStatusChangeListener.
		/// </summary>
		static bool n_RemovePowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velrara.Device.Power.PowerStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<Com.Velrara.Device.Power.PowerStatusManager.IPowerStatusChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemovePowerStatusChangeListener (listener);
			return __ret;
		}

		/// <summary>
		/// To be matched on the Java side, the listener passed here must be the same managed
		/// object, and so the same Java handle, that was added.
		/// </summary>
		[global::Android.Runtime.Register ("removePowerStatusChangeListener", "(Lcom/velrara/device/power/PowerStatusManager$PowerStatusChangeListener;)Z", "GetRemovePowerStatusChangeListener_Lcom_velrara_device_power_PowerStatusManager_PowerStatusChangeListener_Handler")]
		public virtual unsafe bool RemovePowerStatusChangeListener (global::Com.Velrara.Device.Power.PowerStatusManager.IPowerStatusChangeListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null again maps to a Java null reference, so removing null is forwarded to Java
				// rather than rejected here.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removePowerStatusChangeListener.(Lcom/velrara/device/power/PowerStatusManager$PowerStatusChangeListener;)Z", this, __args);
			} finally {
				// Keeps the listener alive until the Java call has returned.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Peer-member table for the outer class; each Java call in this class looks up its method
		/// by the "name.signature" string passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/power/PowerStatusManager", typeof (PowerStatusManager));

		/// <summary>
		/// Wrapper for a Java enum; each constant is read from a Java static field instead of being
		/// held as a C# value.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/device/power/PowerStatusManager$ChargeStatus", DoNotGenerateAcw=true)]
		public sealed class ChargeStatus : global::Java.Lang.Enum {
			/// <summary>
			/// Each constant getter reads the static field again on every access and wraps the
			/// returned local reference.
			/// </summary>
			[global::Android.Runtime.Register ("CHARGE_PAUSE")]
			public static global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus ChargePause {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (_members.StaticFields.GetObjectValue ("CHARGE_PAUSE.Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DISCHARGE")]
			public static global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus Discharge {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (_members.StaticFields.GetObjectValue ("DISCHARGE.Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("END_OF_CHARGE")]
			public static global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus EndOfCharge {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (_members.StaticFields.GetObjectValue ("END_OF_CHARGE.Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MANUAL_CHARGE")]
			public static global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus ManualCharge {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (_members.StaticFields.GetObjectValue ("MANUAL_CHARGE.Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus None {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (_members.StaticFields.GetObjectValue ("NONE.Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ONE_TIME_FULL_CHARGE")]
			public static global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus OneTimeFullCharge {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (_members.StaticFields.GetObjectValue ("ONE_TIME_FULL_CHARGE.Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SMART_WLC")]
			public static global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus SmartWlc {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (_members.StaticFields.GetObjectValue ("SMART_WLC.Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle of the enum's own Java class, resolved through the enum's separate
			/// _members table.
			/// </summary>
			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Internal, so C# code obtains constants only from the Java side and cannot create new
			/// ones.
			/// </summary>
			internal ChargeStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The mapping from int to constant lives in the Java method; this wrapper only passes
			/// the int and wraps the object returned.
			/// </summary>
			[global::Android.Runtime.Register ("fromInt", "(I)Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;", "")]
			public static unsafe global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus FromInt (int value)
			{
				const string __id = "fromInt.(I)Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The trailing ! marks the result as non-null for nullable analysis; it does not
				// check at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("toInt", "()I", "")]
			public unsafe int ToInt ()
			{
				const string __id = "toInt.()I";
				// Dispatches toInt on the Java constant and returns its int unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}

			/// <summary>
			/// Looks up a constant by its Java name; Java's enum valueOf throws for a name that
			/// matches no constant.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;", "")]
			public static unsafe global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;";
				// Creates a Java string as a local reference, which must be deleted after the
				// call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is freed on every
				// path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Returns every constant as a managed array, in the order the Java values method gives
		/// them.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;", "")]
		public static unsafe global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus[]? Values ()
		{
			const string __id = "values.()[Lcom/velrara/device/power/PowerStatusManager$ChargeStatus;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array element by element into ChargeStatus wrappers and
			// takes over the array's local reference.
			return (global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Power.PowerStatusManager.ChargeStatus));
				}

			/// <summary>
			/// Separate peer-member table for the nested Java enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/power/PowerStatusManager$ChargeStatus", typeof (ChargeStatus));
		}

		/// <summary>
		/// Holds named int codes; 1, 2 and 4 are distinct bits, so a combined value such as 6 would
		/// test non-zero against both 2 and 4 using &amp;.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/device/power/PowerStatusManager$CriticalFailureStatus", DoNotGenerateAcw=true)]
		public sealed class CriticalFailureStatus : global::Java.Lang.Object {
			[global::Android.Runtime.Register ("AUTHENTICATION_FAILURE")]
			public const int AuthenticationFailure = (int) 2;

			[global::Android.Runtime.Register ("EEPROM_CORRUPTED")]
			public const int EepromCorrupted = (int) 4;

			[global::Android.Runtime.Register ("GAUGE_FAILURE")]
			public const int GaugeFailure = (int) 1;

			[global::Android.Runtime.Register ("NONE")]
			public const int None = (int) 0;

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Wraps an existing Java instance; the public constructor below creates a new one with
			/// the same three-step sequence as the outer class.
			/// </summary>
			internal CriticalFailureStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CriticalFailureStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/power/PowerStatusManager$CriticalFailureStatus", typeof (CriticalFailureStatus));
		}

		/// <summary>
		/// Holds named int codes 0, 1 and 2; unlike the critical-failure codes these are
		/// consecutive, not distinct bits.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/device/power/PowerStatusManager$FailureStatus", DoNotGenerateAcw=true)]
		public sealed class FailureStatus : global::Java.Lang.Object {
			[global::Android.Runtime.Register ("COLD")]
			public const int Cold = (int) 2;

			[global::Android.Runtime.Register ("HOT")]
			public const int Hot = (int) 1;

			[global::Android.Runtime.Register ("NONE")]
			public const int None = (int) 0;

			internal static new IntPtr class_ref {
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

			internal FailureStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FailureStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/power/PowerStatusManager$FailureStatus", typeof (FailureStatus));
		}

		/// <summary>
		/// Wraps any Java object that implements the listener interface but has no managed peer, so
		/// C# can call it through IPowerStatusChangeListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/device/power/PowerStatusManager$PowerStatusChangeListener", DoNotGenerateAcw=true)]
		internal class IPowerStatusChangeListenerInvoker : global::Java.Lang.Object, IPowerStatusChangeListener {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, owned by this instance
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Method ID for onPowerStatusChanged, looked up on the first call and reused.
			/// </summary>
			IntPtr id_onPowerStatusChanged_Lcom_velrara_device_power_PowerStatusManager_Status_;

			static IntPtr java_class_ref {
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
				// Returns the object's actual class rather than the interface class, matching the
				// class the method ID is looked up on.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a handle to a listener wrapper, using an existing managed peer when there
			/// is one.
			/// </summary>
			public static global::Com.Velrara.Device.Power.PowerStatusManager.IPowerStatusChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.IPowerStatusChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor so a handle that does not implement the interface
			/// is rejected before any wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The message names the object's real Java class, making a wrong cast easy to
				// trace.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.velrara.device.power.PowerStatusManager.PowerStatusChangeListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before base disposal releases the object's own
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The check and the reset below make a second Dispose a no-op instead of deleting
				// the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs on the handle first; only a handle that passes is given to the base
			/// constructor with the chosen ownership.
			/// </summary>
			public IPowerStatusChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only for the current
				// native call.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// A global reference keeps the class usable on later calls and other threads.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Java-to-managed path for the callback: resolves the listener and status and calls
			/// the managed OnPowerStatusChanged.
			/// </summary>
			static void n_OnPowerStatusChanged_Lcom_velrara_device_power_PowerStatusManager_Status_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The ! marks both results as non-null for the compiler; no run-time check is
				// made.
				global::Com.Velrara.Device.Power.PowerStatusManager.IPowerStatusChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.IPowerStatusChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Velrara.Device.Power.PowerStatusManager.Status p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.PowerStatusManager.Status> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPowerStatusChanged (p0);
			}

			/// <summary>
			/// Calls the Java implementation of onPowerStatusChanged on the wrapped object.
			/// </summary>
			public unsafe void OnPowerStatusChanged (global::Com.Velrara.Device.Power.PowerStatusManager.Status? p0)
			{
				// Looks up the method ID on this object's class the first time it is needed; later
				// calls reuse it.
				if (id_onPowerStatusChanged_Lcom_velrara_device_power_PowerStatusManager_Status_ == IntPtr.Zero)
					id_onPowerStatusChanged_Lcom_velrara_device_power_PowerStatusManager_Status_ = JNIEnv.GetMethodID (class_ref, "onPowerStatusChanged", "(Lcom/velrara/device/power/PowerStatusManager$Status;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue carries the status's Java handle; a null status is passed as a Java null
				// reference.
				__args [0] = new JValue (p0);
				// CallVoidMethod dispatches virtually, so the Java object's own override runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPowerStatusChanged_Lcom_velrara_device_power_PowerStatusManager_Status_, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Peer-member table for the listener interface, tied to this invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/power/PowerStatusManager$PowerStatusChangeListener", typeof (IPowerStatusChangeListenerInvoker));

			/// <summary>
			/// UnmanagedCallersOnly lets native code call this method directly through a function
			/// pointer, without a managed delegate.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
			static unsafe void n_OnPowerStatusChanged_Lcom_velrara_device_power_PowerStatusManager_Status__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Waits until any garbage-collector bridge work in progress has finished before
				// managed peers are touched.
				AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnPowerStatusChanged_Lcom_velrara_device_power_PowerStatusManager_Status_ (jnienv, native__this, native_p0);
				} catch (global::System.Exception __e) {
					// Exceptions are reported through the runtime handler here so none escapes
					// into the native or Java caller's frame.
					AndroidEnvironmentInternal.UnhandledException (__e);
				}
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Carries the Status received by the Java callback to .NET event handlers; P0 may be null.
		/// </summary>
		public class PowerStatusChangeEventArgs : global::System.EventArgs
		{
			global::Com.Velrara.Device.Power.PowerStatusManager.Status? p0;

			public PowerStatusChangeEventArgs (global::Com.Velrara.Device.Power.PowerStatusManager.Status? p0)
			{
				this.p0 = p0;
			}

			public global::Com.Velrara.Device.Power.PowerStatusManager.Status? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed listener backed by its own Java class, letting a .NET event handler be
		/// registered where Java expects a listener object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/velrara/device/power/PowerStatusManager_PowerStatusChangeListenerImplementor")]
		internal sealed class IPowerStatusChangeListenerImplementor : global::Java.Lang.Object, IPowerStatusChangeListener {

			/// <summary>
			/// Passed as the sender argument of every Handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// Set by the owner after construction; while null, callbacks are ignored.
			/// </summary>
			public EventHandler<global::Com.Velrara.Device.Power.PowerStatusManager.PowerStatusChangeEventArgs>? Handler;

			/// <summary>
			/// Creates the backing Java instance first, so the base constructor receives a handle
			/// and takes over its local reference.
			/// </summary>
			public IPowerStatusChangeListenerImplementor (object? sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/velrara/device/power/PowerStatusManager_PowerStatusChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the wrapper holds the handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Called when Java delivers a status change; wraps the status in event args and raises
			/// Handler.
			/// </summary>
			public void OnPowerStatusChanged (global::Com.Velrara.Device.Power.PowerStatusManager.Status? p0)
			{
				// Copying Handler first means a concurrent change to the field between the check
				// and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Velrara.Device.Power.PowerStatusManager.PowerStatusChangeEventArgs (p0));
			}

			/// <summary>
			/// Reports true when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IPowerStatusChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wrapper for the Java status snapshot; its three getters each call Java and return a raw
		/// int.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/device/power/PowerStatusManager$Status", DoNotGenerateAcw=true)]
		public class Status : global::Java.Lang.Object {
			/// <summary>
			/// Lazily built callback delegates for the three getters, one per Java method.
			/// </summary>
			static Delegate cb_getCharge;
			static Delegate cb_getCriticalFailure;
			static Delegate cb_getFailure;
			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Wraps an existing Java Status instance.
			/// </summary>
			protected Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java Status with the start, set-handle, finish sequence used by the
			/// outer class.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Status () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Supplies the Java callback for getCharge, built once and cached.
			/// </summary>
			static Delegate GetGetChargeHandler ()
			{
				if (cb_getCharge == null)
					cb_getCharge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCharge);
				return cb_getCharge;
			}

			/// <summary>
			/// Java-side entry that reads the virtual Charge property, so a managed override is
			/// what Java sees.
			/// </summary>
			static int n_GetCharge (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Velrara.Device.Power.PowerStatusManager.Status> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Charge;
			}

			/// <summary>
			/// Returns the Java getCharge result unchanged; no range is checked here.
			/// </summary>
			public virtual unsafe int Charge {
				[global::Android.Runtime.Register ("getCharge", "()I", "GetGetChargeHandler")]
				get {
					const string __id = "getCharge.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy, cached handler pattern for getCriticalFailure.
		/// </summary>
		static Delegate GetGetCriticalFailureHandler ()
		{
			if (cb_getCriticalFailure == null)
				cb_getCriticalFailure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCriticalFailure);
			return cb_getCriticalFailure;
		}

		static int n_GetCriticalFailure (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velrara.Device.Power.PowerStatusManager.Status> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CriticalFailure;
		}

		/// <summary>
		/// Raw int from the Java getCriticalFailure method, returned without conversion.
		/// </summary>
		public virtual unsafe int CriticalFailure {
			[global::Android.Runtime.Register ("getCriticalFailure", "()I", "GetGetCriticalFailureHandler")]
			get {
				const string __id = "getCriticalFailure.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetFailureHandler ()
		{
			if (cb_getFailure == null)
				cb_getFailure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFailure);
			return cb_getFailure;
		}

		static int n_GetFailure (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velrara.Device.Power.PowerStatusManager.Status> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Failure;
		}

		/// <summary>
		/// Raw int from the Java getFailure method, returned without conversion.
		/// </summary>
		public virtual unsafe int Failure {
			[global::Android.Runtime.Register ("getFailure", "()I", "GetGetFailureHandler")]
			get {
				const string __id = "getFailure.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Peer-member table for the Status class; its getters look up methods by
			/// "name.signature".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/power/PowerStatusManager$Status", typeof (Status));
		}

		/// <summary>
		/// The third argument names the invoker type used to wrap Java objects that implement this
		/// interface without a managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/device/power/PowerStatusManager$PowerStatusChangeListener", "", "Com.Velrara.Device.Power.PowerStatusManager/IPowerStatusChangeListenerInvoker")]
		public interface IPowerStatusChangeListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// Its Register connector names a handler on IPowerStatusChangeListenerInvoker, the
			/// type that holds the Java-to-managed callbacks for this method.
			/// </summary>
			[global::Android.Runtime.Register ("onPowerStatusChanged", "(Lcom/velrara/device/power/PowerStatusManager$Status;)V", "GetOnPowerStatusChanged_Lcom_velrara_device_power_PowerStatusManager_Status_Handler:Com.Velrara.Device.Power.PowerStatusManager/IPowerStatusChangeListenerInvoker, velrara-xamarin-sdk")]
			void OnPowerStatusChanged (global::Com.Velrara.Device.Power.PowerStatusManager.Status? p0);
		}
	}
}
