/*
 * Exposes a Java enum to C#, with FitScreen and Manual as its two constants. Each property reads
 * the Java static field of the same name through the shared _members table on every access. It
 * then wraps the returned reference as a managed peer, so no managed copy of the constants is
 * held. ValueOf and Values forward to the enum's Java static methods through the same table.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.Decode.Configuration
{
	/// <summary>
	/// Maps this sealed class to the Java class at that JNI path. DoNotGenerateAcw means no Java
	/// callable wrapper is created for it, so it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/PreviewDisplayMode", DoNotGenerateAcw=true)]
	public sealed class PreviewDisplayMode : global::Java.Lang.Enum
	{

		[global::Android.Runtime.Register ("FIT_SCREEN")]
		public static global::Com.Velrara.Decode.Configuration.PreviewDisplayMode FitScreen {
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// which takes over deleting it.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.PreviewDisplayMode> (_members.StaticFields.GetObjectValue ("FIT_SCREEN.Lcom/velrara/decode/configuration/PreviewDisplayMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MANUAL")]
		public static global::Com.Velrara.Decode.Configuration.PreviewDisplayMode Manual {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.PreviewDisplayMode> (_members.StaticFields.GetObjectValue ("MANUAL.Lcom/velrara/decode/configuration/PreviewDisplayMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
		/// Caches field and method lookups for the Java class. Each key passed to it is the member
		/// name, a dot and the JNI signature, so a typo in either part fails only at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/decode/configuration/PreviewDisplayMode", typeof (PreviewDisplayMode));

		/// <summary>
		/// The runtime uses this to wrap an existing Java constant; transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		internal PreviewDisplayMode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/decode/configuration/PreviewDisplayMode;", "")]
		public static unsafe new global::Com.Velrara.Decode.Configuration.PreviewDisplayMode ValueOf (string name)
		{
			// The Java string is a local reference owned here, so the finally block deletes it
			// even when valueOf throws. Java's valueOf throws IllegalArgumentException for a name
			// that matches no constant, such as "FIT".
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/decode/configuration/PreviewDisplayMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.PreviewDisplayMode> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/decode/configuration/PreviewDisplayMode;", "")]
		public static unsafe new global::Com.Velrara.Decode.Configuration.PreviewDisplayMode[] Values ()
		{
			// Calls Java values() with no arguments, hence the null argument pointer, and converts
			// the returned array into managed wrappers in the order Java gives them.
			// TransferLocalRef lets the conversion release the array's local reference.
			return (global::Com.Velrara.Decode.Configuration.PreviewDisplayMode[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/decode/configuration/PreviewDisplayMode;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Decode.Configuration.PreviewDisplayMode));
		}
	}
}
