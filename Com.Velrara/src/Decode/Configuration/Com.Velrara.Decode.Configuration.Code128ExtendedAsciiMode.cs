/*
 * Lets C# code use the Java enum com.velrara.decode.configuration.Code128ExtendedAsciiMode, whose
 * constants BASIC, DISABLED and FULL are read through the static properties Basic, Disabled and
 * Full. Those reads, ValueOf and Values all reach Java through the one static _members object,
 * which names the Java class and resolves fields and methods by name and JNI signature. Every Java
 * reference they get back is wrapped with TransferLocalRef, which moves ownership of the local
 * reference to the managed wrapper or array. Beyond _members no state is shared, and calls may
 * come in any order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='Code128ExtendedAsciiMode']"
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/Code128ExtendedAsciiMode", DoNotGenerateAcw=true)]
	public sealed class Code128ExtendedAsciiMode : global::Java.Lang.Enum {

		[Register ("BASIC")]
		public static global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode Basic {
			get {
				// Reads the BASIC static field over JNI on every access, with no managed cache,
				// and wraps the returned handle as this type.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode> (_members.StaticFields.GetObjectValue ("BASIC.Lcom/velrara/decode/configuration/Code128ExtendedAsciiMode;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		[Register ("DISABLED")]
		public static global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode Disabled {
			get {
				// Before the dot is the Java field name and after it the JNI type descriptor. Both
				// must match the Java class, or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode> (_members.StaticFields.GetObjectValue ("DISABLED.Lcom/velrara/decode/configuration/Code128ExtendedAsciiMode;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		[Register ("FULL")]
		public static global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode Full {
			get {
				// FULL is fetched the same way as the other two constants; only the field name in
				// the key changes.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode> (_members.StaticFields.GetObjectValue ("FULL.Lcom/velrara/decode/configuration/Code128ExtendedAsciiMode;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		/// <summary>
		/// One instance per type, created when the class initializes. Every static field and method
		/// call below resolves through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/Code128ExtendedAsciiMode", typeof (Code128ExtendedAsciiMode));
		/// <summary>
		/// Hides the class_ref of Java.Lang.Enum, so this type reports its own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Enum base this class's peer members, so inherited calls target
		/// Code128ExtendedAsciiMode in Java.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds. Both come from _members.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when wrapping a handle of this type. Being internal on a sealed
		/// class, it keeps new constants from being created in C#.
		/// </summary>
		internal Code128ExtendedAsciiMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='Code128ExtendedAsciiMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/decode/configuration/Code128ExtendedAsciiMode;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode ValueOf (string name)
		{
			// Java's valueOf needs a java.lang.String, so the name is copied into a new local JNI
			// string.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/decode/configuration/Code128ExtendedAsciiMode;", __args);
				// For example, ValueOf("DISABLED") wraps the same Java constant that Disabled
				// reads. A name not declared by the Java enum makes valueOf throw.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so the local string reference is never left
				// behind.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='Code128ExtendedAsciiMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/decode/configuration/Code128ExtendedAsciiMode;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode[] Values ()
		{
			// The null argument list fits values(), which takes none. The managed array holds
			// wrappers in the Java enum's declaration order, which may differ from the order of
			// the properties above.
			return (global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/decode/configuration/Code128ExtendedAsciiMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Decode.Configuration.Code128ExtendedAsciiMode));
		}
	}
}
