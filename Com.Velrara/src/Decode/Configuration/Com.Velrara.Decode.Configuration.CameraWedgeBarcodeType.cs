/*
 * Presents the Java enum com.velrara.decode.configuration.CameraWedgeBarcodeType to C#. Its
 * constants DATAMATRIX, NATIVE and QRCODE become static properties, ValueOf looks a constant up by
 * name, and Values returns the full set. A single static JniPeerMembers, _members, identifies the
 * Java class and serves every static field read and static method call through a
 * name-and-signature key. Results come back as JNI local references and are wrapped with
 * TransferLocalRef, so the managed wrappers take ownership. The type keeps no other state, and its
 * members can be called in any order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodeType']"
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/CameraWedgeBarcodeType", DoNotGenerateAcw=true)]
	public sealed class CameraWedgeBarcodeType : global::Java.Lang.Enum {
		[Register ("DATAMATRIX")]
		public static global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType Datamatrix {
			get {
				// Each access reads the static field over JNI again. The handle of the returned
				// peer is then wrapped by GetObject as a CameraWedgeBarcodeType.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType> (_members.StaticFields.GetObjectValue ("DATAMATRIX.Lcom/velrara/decode/configuration/CameraWedgeBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		[Register ("NATIVE")]
		public static global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType Native {
			get {
				// The key is the field name, a dot, then the JNI type descriptor. Renaming the
				// Java constant without updating this string breaks the read at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType> (_members.StaticFields.GetObjectValue ("NATIVE.Lcom/velrara/decode/configuration/CameraWedgeBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		[Register ("QRCODE")]
		public static global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType Qrcode {
			get {
				// The QRCODE read follows the same path as the other two properties and differs
				// only in the field name.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType> (_members.StaticFields.GetObjectValue ("QRCODE.Lcom/velrara/decode/configuration/CameraWedgeBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		/// <summary>
		/// Shared by all members of this class. It ties the Java class path to this managed type so
		/// that lookups by name and signature find the right class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/CameraWedgeBarcodeType", typeof (CameraWedgeBarcodeType));
		/// <summary>
		/// new hides the class_ref of Java.Lang.Enum, so code asking this type for its JNI class
		/// gets CameraWedgeBarcodeType's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Enum base use this class's peer members rather than its own.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class to the Java.Lang.Object base, taken from _members like
		/// ThresholdType below.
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
		/// Reached when the runtime wraps a handle of this Java type; transfer states what happens
		/// to that reference. Since it is internal on a sealed class, constants cannot be created
		/// from C#.
		/// </summary>
		internal CameraWedgeBarcodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/decode/configuration/CameraWedgeBarcodeType;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType ValueOf (string name)
		{
			// valueOf expects a java.lang.String, so the name is turned into a local JNI string
			// first.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/decode/configuration/CameraWedgeBarcodeType;", __args);
				// ValueOf("QRCODE") wraps the same Java constant as the Qrcode property. An
				// undeclared name makes Java's valueOf throw.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Kept in finally so the string reference is released even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/decode/configuration/CameraWedgeBarcodeType;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType[] Values ()
		{
			// values() takes no arguments, hence the null argument list. GetArray builds a managed
			// array in the Java declaration order and takes over the Java array's local reference.
			return (global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/decode/configuration/CameraWedgeBarcodeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeType));
		}
	}
}
