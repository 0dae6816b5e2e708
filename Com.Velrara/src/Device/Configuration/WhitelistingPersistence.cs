/*
 * Wraps the Java enum com/velrara/device/configuration/WhitelistingPersistence as a sealed
 * Java.Lang.Enum subclass whose members all forward to Java through JNI. The properties, lookups
 * and conversions all use the static _members table, which resolves and caches the Java class,
 * field and method IDs named by the key strings. Each Java object returned arrives as a local
 * reference that GetObject wraps in a managed peer and takes ownership of through
 * TransferLocalRef, so callers free nothing. No constant values live on the managed side, so a
 * constant added to the Java class shows up in Values() but has no named property here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	/// <summary>
	/// <para>Whitelisting persistence of the list of whitelisted devices</para>
	/// </summary>
	/// <java-name>
	/// com/velrara/device/configuration/WhitelistingPersistence
	/// </java-name>
	[global::Android.Runtime.Register ("com/velrara/device/configuration/WhitelistingPersistence", DoNotGenerateAcw=true)]
	public sealed class WhitelistingPersistence : global::Java.Lang.Enum {
		/// <java-name>
		/// DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT")]
		public static global::Com.Velrara.Device.Configuration.WhitelistingPersistence Default {
			get {
				// The key is the Java field name plus its type descriptor. Each constant property
				// repeats this pattern, so every read crosses JNI instead of returning a cached
				// managed value.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WhitelistingPersistence>(_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/velrara/device/configuration/WhitelistingPersistence;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ENTERPRISE_RESET
		/// </java-name>
		[global::Android.Runtime.Register ("ENTERPRISE_RESET")]
		public static global::Com.Velrara.Device.Configuration.WhitelistingPersistence EnterpriseReset {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WhitelistingPersistence>(_members.StaticFields.GetObjectValue ("ENTERPRISE_RESET.Lcom/velrara/device/configuration/WhitelistingPersistence;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// FACTORY_RESET
		/// </java-name>
		[global::Android.Runtime.Register ("FACTORY_RESET")]
		public static global::Com.Velrara.Device.Configuration.WhitelistingPersistence FactoryReset {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WhitelistingPersistence>(_members.StaticFields.GetObjectValue ("FACTORY_RESET.Lcom/velrara/device/configuration/WhitelistingPersistence;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RAM_ONLY
		/// </java-name>
		[global::Android.Runtime.Register ("RAM_ONLY")]
		public static global::Com.Velrara.Device.Configuration.WhitelistingPersistence RamOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WhitelistingPersistence>(_members.StaticFields.GetObjectValue ("RAM_ONLY.Lcom/velrara/device/configuration/WhitelistingPersistence;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// REBOOT
		/// </java-name>
		[global::Android.Runtime.Register ("REBOOT")]
		public static global::Com.Velrara.Device.Configuration.WhitelistingPersistence Reboot {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WhitelistingPersistence>(_members.StaticFields.GetObjectValue ("REBOOT.Lcom/velrara/device/configuration/WhitelistingPersistence;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UNDEFINED
		/// </java-name>
		[global::Android.Runtime.Register ("UNDEFINED")]
		public static global::Com.Velrara.Device.Configuration.WhitelistingPersistence Undefined {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WhitelistingPersistence>(_members.StaticFields.GetObjectValue ("UNDEFINED.Lcom/velrara/device/configuration/WhitelistingPersistence;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so that code in this assembly gets this enum's Java class
		/// handle, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides hand the base Java.Lang.Object the same member table, Java class and
		/// managed type that _members was built with, so inherited members resolve against this
		/// enum.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java handle. Because it is internal on a sealed type, managed
		/// code cannot make new constants, and every instance comes from Java.
		/// </summary>
		internal WhitelistingPersistence (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// fromInt
		/// </java-name>
		[global::Android.Runtime.Register ("fromInt", "(I)Lcom/velrara/device/configuration/WhitelistingPersistence;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.WhitelistingPersistence FromInt (int value)
		{
			// The key pairs the Java method name with a descriptor that takes an int and returns
			// the enum. The Java fromInt decides which int maps to which constant and what an
			// unmapped int yields.
			const string __id = "fromInt.(I)Lcom/velrara/device/configuration/WhitelistingPersistence;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WhitelistingPersistence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// toInt
		/// </java-name>
		[global::Android.Runtime.Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			try {
				// Invoked as a virtual call on this constant's Java peer, so the Java toInt
				// supplies the number. An int result needs no reference cleanup.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/WhitelistingPersistence;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.WhitelistingPersistence ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/WhitelistingPersistence;";
			// Makes a Java string local reference for the name. It is not wrapped in a peer, so it
			// must be freed by hand.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.WhitelistingPersistence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so a name Java rejects does not leak the
				// string reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/device/configuration/WhitelistingPersistence;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.WhitelistingPersistence[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/device/configuration/WhitelistingPersistence;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of wrapped constants and
				// releases the array reference. Editing the returned array does not touch Java or
				// later calls.
				return (global::Com.Velrara.Device.Configuration.WhitelistingPersistence[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.WhitelistingPersistence));
			} finally {
			}
		}

		/// <summary>
		/// Initialized once with the type, before any member above runs. It ties the Java class
		/// name to this managed type and caches the IDs that every member uses.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/device/configuration/WhitelistingPersistence", typeof (WhitelistingPersistence));
	}
}
