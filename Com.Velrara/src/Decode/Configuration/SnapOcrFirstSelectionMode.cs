/*
 * Binds a Java enum to C#, with five constants exposed as static properties: AlwaysSelect,
 * PicklistPropose, PicklistSend, RoiPropose and RoiSend. Each property reads its Java static field
 * through the shared _members table and wraps the returned reference. ValueOf and Values call the
 * enum's Java static methods of the same names. Nothing is cached on the managed side, so every
 * property read is a JNI field lookup.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.Decode.Configuration
{
	/// <summary>
	/// Sealed and registered without a Java callable wrapper, so instances only ever come from the
	/// Java enum.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/SnapOcrFirstSelectionMode", DoNotGenerateAcw=true)]
	public sealed class SnapOcrFirstSelectionMode : global::Java.Lang.Enum
	{

		[global::Android.Runtime.Register ("ALWAYS_SELECT")]
		public static global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode AlwaysSelect {
			get {
				// The lookup key is the constant name plus its JNI type. Ownership of the local
				// reference from GetObjectValue passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode> (_members.StaticFields.GetObjectValue ("ALWAYS_SELECT.Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PICKLIST_PROPOSE")]
		public static global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode PicklistPropose {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode> (_members.StaticFields.GetObjectValue ("PICKLIST_PROPOSE.Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PICKLIST_SEND")]
		public static global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode PicklistSend {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode> (_members.StaticFields.GetObjectValue ("PICKLIST_SEND.Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ROI_PROPOSE")]
		public static global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode RoiPropose {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode> (_members.StaticFields.GetObjectValue ("ROI_PROPOSE.Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ROI_SEND")]
		public static global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode RoiSend {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode> (_members.StaticFields.GetObjectValue ("ROI_SEND.Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class, read from the member table rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited Java.Lang.Object code reach this class's Java members through the same
		/// table.
		/// </summary>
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
		/// Initialised once for the class before first use. It holds the JNI class name and the
		/// managed type, so handles of this Java class map back to this wrapper.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/decode/configuration/SnapOcrFirstSelectionMode", typeof (SnapOcrFirstSelectionMode));

		/// <summary>
		/// The only constructor, and internal: C# code cannot create new constants, and the runtime
		/// uses it to wrap Java ones.
		/// </summary>
		internal SnapOcrFirstSelectionMode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;", "")]
		public static unsafe new global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode ValueOf (string name)
		{
			// Matching is done by Java's valueOf on the exact constant name, so "ROI_SEND" yields
			// RoiSend while "RoiSend" throws IllegalArgumentException. The Java string's local
			// reference is deleted in finally either way.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;", "")]
		public static unsafe new global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode[] Values ()
		{
			// Returns every constant of the Java enum as a managed wrapper, in the order Java's
			// values() gives them, which is declaration order. The array's local reference is
			// released during the conversion.
			return (global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/decode/configuration/SnapOcrFirstSelectionMode;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Decode.Configuration.SnapOcrFirstSelectionMode));
		}
	}
}
