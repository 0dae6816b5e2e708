/*
 * Exposes a Java enum to managed code as a sealed peer class whose members all cross JNI. Constant
 * properties read Java static fields, and FromInt, ValueOf and Values call the enum's static Java
 * methods, while ToInt calls an instance method on the constant itself. All of them share the
 * single static _members table, which maps the Java class name to this managed type and looks up
 * field and method IDs by name-and-signature keys. Each Java local reference that comes back is
 * passed to GetObject or GetArray with TransferLocalRef, so the wrapper takes it over and nothing
 * here frees it again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Cradle {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced: the Java class already exists,
	/// and this type only wraps it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/velrara/cradle/Failure", DoNotGenerateAcw=true)]
	public sealed class Failure : global::Java.Lang.Enum {

		/// <summary>
		/// Puts the int into a one-element JNI argument block and calls the Java static fromInt.
		/// The Java code decides what a number with no matching constant yields, and a null result
		/// comes back as null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("fromInt", "(I)Lcom/velrara/cradle/Failure;", "")]
		public static unsafe global::Com.Velrara.Cradle.Failure FromInt (int n)
		{
			// stackalloc keeps the argument block on the stack for just this call, so no heap
			// allocation or pinning is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// The key is the Java method name, a dot, then its JNI signature. _members resolves
			// the method ID from it on first use, so a mistyped key fails only at run time.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInt.(I)Lcom/velrara/cradle/Failure;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The call goes to this constant's own Java object and dispatches on its runtime class.
		/// The mapping from constant to number lives entirely on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("toInt.()I", this, null);
		}

		/// <summary>
		/// Follows Java enum valueOf, so the name must match the Java constant name exactly. For
		/// example, "FAILURE_CHARGER" works, but the managed property name FailureCharger does not.
		/// An unknown name makes the Java side throw, and the caller sees that as a managed
		/// exception.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/velrara/cradle/Failure;", "")]
		public static unsafe global::Com.Velrara.Cradle.Failure ValueOf (string name)
		{
			// NewString makes the Java string as a local reference that this method owns.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/cradle/Failure;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs both on success and when the Java call throws, so the string's local
				// reference never stays in the thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Builds a new managed array on every call, in the Java declaration order. GetArray wraps
		/// each element as a Failure peer and releases the array's local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/velrara/cradle/Failure;", "")]
		public static unsafe global::Com.Velrara.Cradle.Failure[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/cradle/Failure;", null);
			return (global::Com.Velrara.Cradle.Failure[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Cradle.Failure));
		}

		/// <summary>
		/// The class handle is owned by _members, so callers use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives Java.Lang.Object base code the same member table that this class uses.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this peer stands for.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes that
		/// reference over. There is no public constructor, so Failure values reach managed code
		/// from the Java side through GetObject.
		/// </summary>
		internal Failure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once per type, and every member above depends on it. The Java class name here
		/// must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/cradle/Failure", typeof (Failure));

		/// <summary>
		/// Each constant property reads its Java static field through JNI again on every access.
		/// Keep the result in a local when it is needed repeatedly. The field key is the constant
		/// name, a dot, then the type signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FAILURE_WLC_TX")]
		public static global::Com.Velrara.Cradle.Failure FailureWlcTx => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_WLC_TX.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_GENERAL")]
		public static global::Com.Velrara.Cradle.Failure FailureGeneral => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_GENERAL.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_LEVER_NOT_CALIBRATED")]
		public static global::Com.Velrara.Cradle.Failure FailureLeverNotCalibrated => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_LEVER_NOT_CALIBRATED.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_SPARE_BATTERY_EEPROM")]
		public static global::Com.Velrara.Cradle.Failure FailureSpareBatteryEeprom => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_SPARE_BATTERY_EEPROM.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_WLC_GENERAL")]
		public static global::Com.Velrara.Cradle.Failure FailureWlcGeneral => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_WLC_GENERAL.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_FLASH_CORRUPTED")]
		public static global::Com.Velrara.Cradle.Failure FailureFlashCorrupted => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_FLASH_CORRUPTED.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_BAD_LEVER_POSITION")]
		public static global::Com.Velrara.Cradle.Failure FailureBadLeverPosition => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_BAD_LEVER_POSITION.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_WLC_FOD")]
		public static global::Com.Velrara.Cradle.Failure FailureWlcFod => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_WLC_FOD.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_SPARE_BATTERY_AUTH")]
		public static global::Com.Velrara.Cradle.Failure FailureSpareBatteryAuth => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_SPARE_BATTERY_AUTH.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_SOLENOID_OVERTEMPERATURE")]
		public static global::Com.Velrara.Cradle.Failure FailureSolenoidOvertemperature => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_SOLENOID_OVERTEMPERATURE.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_CHARGER")]
		public static global::Com.Velrara.Cradle.Failure FailureCharger => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_CHARGER.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_UNKNOWN")]
		public static global::Com.Velrara.Cradle.Failure FailureUnknown => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_UNKNOWN.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_WRONG_DAISY_CHAIN_CONFIG")]
		public static global::Com.Velrara.Cradle.Failure FailureWrongDaisyChainConfig => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_WRONG_DAISY_CHAIN_CONFIG.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_THERMAL_PROTECTION_POGO")]
		public static global::Com.Velrara.Cradle.Failure FailureThermalProtectionPogo => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_THERMAL_PROTECTION_POGO.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_SOLENOID")]
		public static global::Com.Velrara.Cradle.Failure FailureSolenoid => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_SOLENOID.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_WLC_EOC_TIMEOUT")]
		public static global::Com.Velrara.Cradle.Failure FailureWlcEocTimeout => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_WLC_EOC_TIMEOUT.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		[global::Android.Runtime.RegisterAttribute ("FAILURE_SPARE_BATTERY_DEAD")]
		public static global::Com.Velrara.Cradle.Failure FailureSpareBatteryDead => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_SPARE_BATTERY_DEAD.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// When a Java constant has no property like these, it is still reachable through Values,
		/// ValueOf or FromInt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FAILURE_DEVICE_NOT_CHARGING")]
		public static global::Com.Velrara.Cradle.Failure FailureDeviceNotCharging => global::Java.Lang.Object.GetObject<global::Com.Velrara.Cradle.Failure> (_members.StaticFields.GetObjectValue ("FAILURE_DEVICE_NOT_CHARGING.Lcom/velrara/cradle/Failure;").Handle, JniHandleOwnership.TransferLocalRef);
	}
}
