/*
 * Exposes a Java enum to C# as a sealed managed wrapper that keeps no values itself. Every
 * constant, lookup and conversion goes through the _members table, which resolves Java members by
 * name plus JNI signature. Static getters and static methods return local references that become
 * managed wrappers owning them. ToInt is the one instance call, so it needs a wrapper already
 * bound to a Java constant, such as one returned by a getter or FromInt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration
{
	[global::Android.Runtime.Register ("com/velrara/device/configuration/BatteryChargingProfilePersistencePolicy", DoNotGenerateAcw=true)]
	public sealed class BatteryChargingProfilePersistencePolicy : global::Java.Lang.Enum
	{

		/// <summary>
		/// Lookup table keyed by the JNI class name and this managed type. All field and method
		/// signatures below resolve against the class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/BatteryChargingProfilePersistencePolicy", typeof (BatteryChargingProfilePersistencePolicy));

		[global::Android.Runtime.Register ("SET_BY_BATTERY")]
		public static global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy SetByBattery {
			get {
				// The key is the field name, a dot, then the JNI descriptor of its type. The local
				// reference from GetObjectValue passes to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy> (_members.StaticFields.GetObjectValue ("SET_BY_BATTERY.Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SET_BY_DEVICE")]
		public static global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy SetByDevice {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy> (_members.StaticFields.GetObjectValue ("SET_BY_DEVICE.Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNDEFINED")]
		public static global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy Undefined {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy> (_members.StaticFields.GetObjectValue ("UNDEFINED.Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class object, not of any constant.
		/// </summary>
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
			// Together with ThresholdType, this reports the Java class and managed type this
			// wrapper is bound to, for the base class's JNI machinery.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership. GetObject relies on this
		/// constructor to build wrappers from handles.
		/// </summary>
		internal BatteryChargingProfilePersistencePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[global::Android.Runtime.Register ("fromInt", "(I)Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy FromInt (int id)
		{
			const string __id = "fromInt.(I)Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;";
			try {
				 // id travels as a single stack argument to Java's fromInt. Which constant a given
				 // int selects, and what an unknown int does, depends on the Java method.
				 var __args = stackalloc JniArgumentValue [1];
				 __args [0] = new JniArgumentValue (id);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			try {
				// Calls Java's toInt on the object behind this wrapper's handle. This is the
				// counterpart of FromInt when converting between constants and ints.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;";
			// The name is turned into a Java string local reference. The finally block deletes it
			// whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/device/configuration/BatteryChargingProfilePersistencePolicy;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned Java array is a local reference. GetArray takes ownership of it and
				// builds a managed array of wrappers typed as this class.
				return (global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.BatteryChargingProfilePersistencePolicy));
			} finally {
			}
		}

	}
}
