/*
 * Exposes a Java enum to managed code through JNI, giving C# access to its three constants, the
 * name lookup `valueOf` and the `values` array. Every member goes through the shared `_members`
 * table, which resolves the Java class by its JNI name and looks up fields and methods by name
 * plus signature. Constant getters read the static field on each call and wrap the returned
 * reference as a managed peer. Managed code never constructs instances; the only constructor wraps
 * an existing Java reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='InputType']"
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/InputType", DoNotGenerateAcw=true)]
	public sealed class InputType : global::Java.Lang.Enum {
		/// <summary>
		/// This is the single member table shared by every accessor below. Its JNI class name must
		/// match the Java class exactly, or every field and method lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/InputType", typeof (InputType));

		internal static IntPtr class_ref {
			get {
				// This is the raw class handle, the same value `ThresholdClass` returns, for
				// internal code that needs the class reference itself.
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
			// `ThresholdClass` and `ThresholdType` tell the `Java.Lang.Object` base which Java
			// class and managed type this peer stands for, so inherited calls resolve against this
			// enum.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when wrapping a Java reference; `transfer` states whether the new
		/// peer takes over that reference.
		/// </summary>
		internal InputType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='InputType']/field[@name='CAMERA_FRONT']"
		[Register ("CAMERA_FRONT")]
		public static global::Com.Velrara.Decode.Configuration.InputType CameraFront {
			get {
				// The key joins the field name to its JNI type descriptor after a dot; a wrong
				// name or descriptor fails the lookup only when this getter runs.
				var __v = _members.StaticFields.GetObjectValue ("CAMERA_FRONT.Lcom/velrara/decode/configuration/InputType;");
				// `TransferLocalRef` hands the local reference to the wrapper, so this getter
				// deletes nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.InputType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='InputType']/field[@name='CAMERA_REAR']"
		[Register ("CAMERA_REAR")]
		public static global::Com.Velrara.Decode.Configuration.InputType CameraRear {
			get {
				var __v = _members.StaticFields.GetObjectValue ("CAMERA_REAR.Lcom/velrara/decode/configuration/InputType;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.InputType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='InputType']/field[@name='SCANENGINE']"
		[Register ("SCANENGINE")]
		public static global::Com.Velrara.Decode.Configuration.InputType Scanengine {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SCANENGINE.Lcom/velrara/decode/configuration/InputType;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.InputType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='InputType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/decode/configuration/InputType;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.InputType ValueOf (string name)
		{
			// The name is copied into a new Java string held as a local reference. Java's
			// `valueOf` throws for a name that matches no constant, and that exception reaches the
			// caller.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// This is a one-slot argument buffer on the stack, matching the single `String`
				// parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/decode/configuration/InputType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.InputType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Running this in `finally` frees the string's local reference even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='InputType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/decode/configuration/InputType;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.InputType[] Values ()
		{
			// `values()` returns a new Java array in declaration order. `GetArray` converts it
			// into a managed array of wrapped constants and takes ownership of the local
			// reference.
			return (global::Com.Velrara.Decode.Configuration.InputType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/decode/configuration/InputType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Decode.Configuration.InputType));
		}
	}
}
