/*
 * Exposes a Java enum to C# as a sealed managed wrapper that holds no constants of its own. Every
 * access goes through the shared _members table, which finds fields and methods on the Java class
 * by name plus JNI signature. Constant getters read a static field. The three lookups call static
 * Java methods. Both kinds turn the returned local reference into a managed wrapper that takes
 * ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration
{
	[global::Android.Runtime.Register ("com/velrara/device/configuration/AutoScanTriggerRange", DoNotGenerateAcw=true)]
	public sealed class AutoScanTriggerRange : global::Java.Lang.Enum
	{

		/// <summary>
		/// Lookup table keyed by the JNI class name and this managed type. Every static field,
		/// static method and class-handle access below resolves through it, so this string must
		/// name the Java class that the member signatures belong to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/AutoScanTriggerRange", typeof (AutoScanTriggerRange));

		[global::Android.Runtime.Register ("CUSTOM_RANGE")]
		public static global::Com.Velrara.Device.Configuration.AutoScanTriggerRange CustomRange {
			get {
				// The key is the Java field name, a dot, then its JNI type descriptor.
				// GetObjectValue yields a local reference, and TransferLocalRef hands that
				// reference to the wrapper, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.AutoScanTriggerRange> (_members.StaticFields.GetObjectValue ("CUSTOM_RANGE.Lcom/velrara/device/configuration/AutoScanTriggerRange;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FAR_RANGE")]
		public static global::Com.Velrara.Device.Configuration.AutoScanTriggerRange FarRange {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.AutoScanTriggerRange> (_members.StaticFields.GetObjectValue ("FAR_RANGE.Lcom/velrara/device/configuration/AutoScanTriggerRange;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTERMEDIATE_RANGE")]
		public static global::Com.Velrara.Device.Configuration.AutoScanTriggerRange IntermediateRange {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.AutoScanTriggerRange> (_members.StaticFields.GetObjectValue ("INTERMEDIATE_RANGE.Lcom/velrara/device/configuration/AutoScanTriggerRange;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NEAR_RANGE")]
		public static global::Com.Velrara.Device.Configuration.AutoScanTriggerRange NearRange {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.AutoScanTriggerRange> (_members.StaticFields.GetObjectValue ("NEAR_RANGE.Lcom/velrara/device/configuration/AutoScanTriggerRange;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class itself, for internal callers that need the class rather
		/// than an instance.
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

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to, for the base class's JNI machinery.
		/// </summary>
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
		/// Wraps an existing Java reference, and transfer decides whether this wrapper takes
		/// ownership of it. GetObject uses this constructor when it turns a handle into an
		/// AutoScanTriggerRange.
		/// </summary>
		internal AutoScanTriggerRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[global::Android.Runtime.Register ("fromOrdinal", "(I)Lcom/velrara/device/configuration/AutoScanTriggerRange;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.AutoScanTriggerRange FromOrdinal (int n)
		{
			const string __id = "fromOrdinal.(I)Lcom/velrara/device/configuration/AutoScanTriggerRange;";
			try {
				 // A single stack slot carries n to Java's fromOrdinal. Which constant n maps to,
				 // and what an out-of-range n does, is decided on the Java side.
				 var __args = stackalloc JniArgumentValue [1];
				 __args [0] = new JniArgumentValue (n);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.AutoScanTriggerRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/AutoScanTriggerRange;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.AutoScanTriggerRange ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/AutoScanTriggerRange;";
			// The managed name becomes a Java string local reference. The finally block deletes it
			// even if valueOf throws, so repeated calls do not pile up local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.AutoScanTriggerRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/device/configuration/AutoScanTriggerRange;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.AutoScanTriggerRange[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/device/configuration/AutoScanTriggerRange;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes ownership of the returned Java array and builds a managed array
				// with one wrapper per element, typed by its third argument.
				return (global::Com.Velrara.Device.Configuration.AutoScanTriggerRange[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.AutoScanTriggerRange));
			} finally {
			}
		}

	}
}
