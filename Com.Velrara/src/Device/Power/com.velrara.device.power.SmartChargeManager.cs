/*
 * Exposes the Java class com/velrara/device/power/SmartChargeManager and its nested enum State to
 * managed code through JNI. Each managed member forwards to the Java method or field named in its
 * Register attribute, using the static _members table, which resolves and caches IDs from
 * "name.signature" strings. Calls can also go the other way through the static n_* callbacks. When
 * Java calls a method that a managed subclass overrides, the runtime gets a delegate from the
 * Get*Handler named in the Register attribute. The callback then finds the managed peer and calls
 * the virtual property or method. State constants are read from Java static fields on every access
 * and wrapped as managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Power {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager']"
	[global::Android.Runtime.RegisterAttribute ("com/velrara/device/power/SmartChargeManager", DoNotGenerateAcw=true)]
	public partial class SmartChargeManager : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class reference held by _members, the static table built by the
		/// initializer at the end of the class, which the runtime runs before any static member is
		/// used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's own member table, so instance calls
			// resolve against SmartChargeManager and not against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base object the same class handle as class_ref, telling it which Java
			// class this level of the type hierarchy represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(SmartChargeManager) passed when _members was created,
			// so subclasses can be told apart by comparing their runtime type with it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object: transfer tells whether this wrapper takes
		/// over the JNI reference (for example TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected SmartChargeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager']/constructor[@name='SmartChargeManager'][not(@deprecated)]"
		[Register (".ctor", "()V", "")]
		public unsafe SmartChargeManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero leaves Handle unset, so a nonzero Handle here means a
			// peer is being built for a Java object that already exists, and a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins creating the Java object with the no-argument "()V" constructor; passing
				// GetType() lets a managed subclass be created with its own matching Java class.
				JniObjectReference h = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef gives the new local reference to this object, which becomes
				// responsible for releasing it, so nothing here deletes it.
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun by StartCreateInstance on the handle just set,
				// so the order Start, SetHandle, Finish must be kept.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Filled on first use by GetGetDischargeDelayHandler and reused on every later call.
		/// </summary>
		static Delegate cb_getDischargeDelay;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the DischargeDelay getter;
		/// JNINativeWrapper.CreateDelegate wraps n_GetDischargeDelay so managed exceptions are
		/// handled at the JNI boundary instead of unwinding through native frames.
		/// </summary>
		static Delegate GetGetDischargeDelayHandler ()
		{
			if (cb_getDischargeDelay == null)
				cb_getDischargeDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDischargeDelay);
			return cb_getDischargeDelay;
		}

		/// <summary>
		/// Runs when Java calls getDischargeDelay on an object whose managed type overrides the
		/// getter. It looks up the existing managed peer without taking the caller's reference
		/// (DoNotTransfer), then reads the virtual property, which dispatches to the override.
		/// </summary>
		static int n_GetDischargeDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Power.SmartChargeManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DischargeDelay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setter's delegate, created the first time it is asked for and then reused.
		/// </summary>
		static Delegate cb_setDischargeDelay_I;
#pragma warning disable 0169
		static Delegate GetSetDischargeDelay_IHandler ()
		{
			if (cb_setDischargeDelay_I == null)
				cb_setDischargeDelay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDischargeDelay_I);
			return cb_setDischargeDelay_I;
		}

		/// <summary>
		/// The Java int comes in as value and is stored through the virtual setter, so a subclass's
		/// setter override runs.
		/// </summary>
		static void n_SetDischargeDelay_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Velrara.Device.Power.SmartChargeManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DischargeDelay = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Any int is passed through unchanged in both directions; this property applies no range
		/// check and keeps no local copy, so every read asks the Java object again.
		/// </summary>
		public virtual unsafe int DischargeDelay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager']/method[@name='getDischargeDelay' and count(parameter)=0]"
			[Register ("getDischargeDelay", "()I", "GetGetDischargeDelayHandler")]
			get {
				// The "name.signature" key is how _members finds and caches the JNI method ID; it
				// must match the Java method exactly or the lookup fails when the call is made.
				const string __id = "getDischargeDelay.()I";
			
				try {
					// Java.Interop makes a virtual call when this object's type is
					// SmartChargeManager itself. For a managed subclass it makes a nonvirtual call
					// to this class's Java method, so an override that calls base does not loop
					// back into itself.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager']/method[@name='setDischargeDelay' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDischargeDelay", "(I)V", "GetSetDischargeDelay_IHandler")]
			set {
				const string __id = "setDischargeDelay.(I)V";
			
				try {
					// A one-slot argument array on the stack matches the single int parameter in
					// "(I)V" and needs no freeing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getEnabled callback, built once and then reused.
		/// </summary>
		static Delegate cb_getEnabled;
#pragma warning disable 0169
		static Delegate GetGetEnabledHandler ()
		{
			if (cb_getEnabled == null)
				cb_getEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetEnabled);
			return cb_getEnabled;
		}

		/// <summary>
		/// The managed bool returned here is marshalled back to Java as a jboolean for getEnabled's
		/// "()Z" signature.
		/// </summary>
		static bool n_GetEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Power.SmartChargeManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}
#pragma warning restore 0169

		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Like the DischargeDelay setter callback, it assigns through the virtual property so an
		/// overriding setter sees the value Java passed.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Velrara.Device.Power.SmartChargeManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to getEnabled/setEnabled with the JNI boolean type Z; like DischargeDelay, nothing
		/// is cached on the managed side.
		/// </summary>
		public virtual unsafe bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager']/method[@name='getEnabled' and count(parameter)=0]"
			[Register ("getEnabled", "()Z", "GetGetEnabledHandler")]
			get {
				const string __id = "getEnabled.()Z";
			
				try {
					// Reads the Java boolean through the same virtual or nonvirtual choice
					// described for DischargeDelay.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The managed bool is stored in the argument slot as a JNI boolean to match
					// "(Z)V".
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the forceManualCharge callback, filled lazily by
		/// GetForceManualChargeHandler.
		/// </summary>
		static Delegate cb_forceManualCharge;
#pragma warning disable 0169
		static Delegate GetForceManualChargeHandler ()
		{
			if (cb_forceManualCharge == null)
				cb_forceManualCharge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceManualCharge);
			return cb_forceManualCharge;
		}

		static void n_ForceManualCharge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Power.SmartChargeManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override receives calls made from Java.
			__this.ForceManualCharge ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager']/method[@name='forceManualCharge' and count(parameter)=0]"
		[Register ("forceManualCharge", "()V", "GetForceManualChargeHandler")]
		public virtual unsafe void ForceManualCharge ()
		{
			// The "()V" signature means no arguments and no result, so the argument pointer below
			// is null.
			const string __id = "forceManualCharge.()V";
		
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Converts the managed result into a new local JNI reference for Java; a null State
		/// becomes IntPtr.Zero, so Java receives null.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Power.SmartChargeManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lcom/velrara/device/power/SmartChargeManager$State;", "GetGetStateHandler")]
		public virtual unsafe global::Com.Velrara.Device.Power.SmartChargeManager.State GetState ()
		{
			const string __id = "getState.()Lcom/velrara/device/power/SmartChargeManager$State;";
		
			try {
				// The returned JniObjectReference is a local reference that is handed on to the
				// wrapper on the next line.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Looks up or creates the managed peer for the returned enum constant and returns
				// null for a null reference; TransferLocalRef makes the wrapper release the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The one member table for this class, keyed by the JNI class name, through which every
		/// constructor, property and method call resolves its ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/power/SmartChargeManager", typeof (global::Com.Velrara.Device.Power.SmartChargeManager));
	} // SmartChargeManager

	public partial class SmartChargeManager {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']"
		[global::Android.Runtime.Register ("com/velrara/device/power/SmartChargeManager$State", DoNotGenerateAcw=true)]
		public sealed partial class State : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='DISCHARGE_RAMP']"
			[Register ("DISCHARGE_RAMP")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State DischargeRamp {
				// Each read fetches the Java static field DISCHARGE_RAMP again over JNI and wraps
				// the returned constant, so frequent callers pay a field read and a peer lookup
				// every time.
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("DISCHARGE_RAMP.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='DISCHARGE_RAMP_WLC']"
			[Register ("DISCHARGE_RAMP_WLC")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State DischargeRampWlc {
				// Same fetch-and-wrap as DischargeRamp, for the DISCHARGE_RAMP_WLC field.
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("DISCHARGE_RAMP_WLC.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='DISCHARGE_WAIT']"
			[Register ("DISCHARGE_WAIT")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State DischargeWait {
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("DISCHARGE_WAIT.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='IDLE']"
			[Register ("IDLE")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State Idle {
				// Reads the IDLE constant; the JNI field key must carry the full State type
				// signature or the field lookup fails.
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("IDLE.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='MANUAL_CHARGE']"
			[Register ("MANUAL_CHARGE")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State ManualCharge {
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("MANUAL_CHARGE.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='NOT_WORK']"
			[Register ("NOT_WORK")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State NotWork {
				// Reads NOT_WORK; as with every constant here, the value comes from Java and is
				// never stored on the managed side.
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("NOT_WORK.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='NOT_WORK_WAIT']"
			[Register ("NOT_WORK_WAIT")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State NotWorkWait {
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("NOT_WORK_WAIT.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='NOT_WORK_WLC']"
			[Register ("NOT_WORK_WLC")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State NotWorkWlc {
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("NOT_WORK_WLC.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/field[@name='WORK']"
			[Register ("WORK")]
			public static global::Com.Velrara.Device.Power.SmartChargeManager.State Work {
				// Reads the WORK constant with the same static-field lookup used by the constants
				// above.
				get { return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (_members.StaticFields.GetObjectValue ("WORK.Lcom/velrara/device/power/SmartChargeManager$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			internal static new IntPtr class_ref {
				get {
					// Returns the class reference of the nested Java class, from State's own
					// _members and not from SmartChargeManager's.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the nested State class as this level of the hierarchy, like the outer
				// class's ThresholdClass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so State instances come only from wrapping Java references returned by the
			/// fields and methods of this class, not from managed construction.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/power/SmartChargeManager$State;", "")]
			public static unsafe global::Com.Velrara.Device.Power.SmartChargeManager.State ValueOf (string name)
			{
				// Creates a local Java string for name, which is deleted in the finally block even
				// if valueOf throws; with an unknown name, Java's valueOf throws, and that
				// surfaces as a managed exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// A static call, so no instance is passed; the single argument slot holds the
					// Java string reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/device/power/SmartChargeManager$State;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Power.SmartChargeManager.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string's local reference on both the success path and the
					// exception path, since the Java call does not take ownership of it.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.power']/class[@name='SmartChargeManager.State']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/velrara/device/power/SmartChargeManager$State;", "")]
			public static unsafe global::Com.Velrara.Device.Power.SmartChargeManager.State[] Values ()
			{
				const string __id = "values.()[Lcom/velrara/device/power/SmartChargeManager$State;";
			
				try {
					// values() returns a new Java array in declaration order; GetArray turns it
					// into a managed State[] and releases the array's local reference because of
					// TransferLocalRef.
					return (global::Com.Velrara.Device.Power.SmartChargeManager.State[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Power.SmartChargeManager.State));
				} finally {
				}
			}

			/// <summary>
			/// State's own member table, keyed by the nested JNI name with '$', separate from the
			/// outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/power/SmartChargeManager$State", typeof (global::Com.Velrara.Device.Power.SmartChargeManager.State));
		} // SmartChargeManager.State

	} // SmartChargeManager
} // Com.Velrara.Device.Power
