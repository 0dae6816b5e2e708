/*
 * Binds a Java enum to C#, with two constants exposed as properties, Concatenated and Divided.
 * Each is read from its Java static field on every access and wrapped as a managed peer. ValueOf
 * and Values forward to the Java enum's static methods through the same member table. The
 * remaining members connect the wrapper to the JNI class.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.Decode.Configuration
{
	/// <summary>
	/// Registered without a Java callable wrapper, so instances are only ever wrappers around the
	/// Java constants.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/SnapOcrResultsCombination", DoNotGenerateAcw=true)]
	public sealed class SnapOcrResultsCombination : global::Java.Lang.Enum
	{

		[global::Android.Runtime.Register ("CONCATENATED")]
		public static global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination Concatenated {
			get {
				// Reads the static field CONCATENATED. A mismatch between this key and the Java
				// field would only surface as an error on first access at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination> (_members.StaticFields.GetObjectValue ("CONCATENATED.Lcom/velrara/decode/configuration/SnapOcrResultsCombination;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DIVIDED")]
		public static global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination Divided {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination> (_members.StaticFields.GetObjectValue ("DIVIDED.Lcom/velrara/decode/configuration/SnapOcrResultsCombination;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref; the base class uses it, with ThresholdType, when invoking
		/// members on managed subclasses.
		/// </summary>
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
		/// Shared by every member of this class for JNI lookups. The string must match the Java
		/// class path in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/decode/configuration/SnapOcrResultsCombination", typeof (SnapOcrResultsCombination));

		/// <summary>
		/// Internal so C# code cannot make new constants. The runtime calls it to wrap a Java
		/// reference with the given ownership.
		/// </summary>
		internal SnapOcrResultsCombination (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/decode/configuration/SnapOcrResultsCombination;", "")]
		public static unsafe new global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination ValueOf (string name)
		{
			// For example, ValueOf("DIVIDED") returns the Divided wrapper, while "Divided" makes
			// Java's valueOf throw IllegalArgumentException. The Java string is freed in finally
			// in both cases.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/decode/configuration/SnapOcrResultsCombination;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/decode/configuration/SnapOcrResultsCombination;", "")]
		public static unsafe new global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination[] Values ()
		{
			// values() takes no arguments, hence the null argument pointer. The Java array is
			// turned into a managed array of wrappers and its local reference released.
			return (global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/decode/configuration/SnapOcrResultsCombination;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Decode.Configuration.SnapOcrResultsCombination));
		}
	}
}
