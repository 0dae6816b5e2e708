/*
 * Exposes the three constants of the Java enum
 * com.velrara.decode.configuration.CameraWedgeBarcodeOrientation to C# as static properties, plus
 * the enum's valueOf and values methods. All members go through one shared JniPeerMembers
 * instance, _members, which identifies the Java class and resolves static fields and static
 * methods by name and JNI signature. Every getter and method wraps the returned Java reference
 * with GetObject or GetArray using TransferLocalRef, so the managed side takes over that local JNI
 * reference. No state is held besides _members, and the members can be called in any order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodeOrientation']"
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/CameraWedgeBarcodeOrientation", DoNotGenerateAcw=true)]
	public sealed class CameraWedgeBarcodeOrientation : global::Java.Lang.Enum {

		[Register ("AUTO")]
		public static global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation Auto {
			get {
				// Each read fetches the static field over JNI again, since nothing is cached on
				// the managed side. In the key, the text before the dot is the Java field name and
				// the rest is its JNI type descriptor. If either no longer matches the Java class,
				// the read fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/velrara/decode/configuration/CameraWedgeBarcodeOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		[Register ("LANDSCAPE")]
		public static global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation Landscape {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation> (_members.StaticFields.GetObjectValue ("LANDSCAPE.Lcom/velrara/decode/configuration/CameraWedgeBarcodeOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		[Register ("PORTRAIT")]
		public static global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation Portrait {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation> (_members.StaticFields.GetObjectValue ("PORTRAIT.Lcom/velrara/decode/configuration/CameraWedgeBarcodeOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		/// <summary>
		/// Created once, when the class initializes, and shared by every property and method below.
		/// It binds the JNI class path to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/CameraWedgeBarcodeOrientation", typeof (CameraWedgeBarcodeOrientation));
		/// <summary>
		/// Hides the class_ref inherited from Java.Lang.Enum with this type's own JNI class handle,
		/// taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members to the Java.Lang.Enum base, so the instance members it
		/// provides resolve against this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for. ThresholdType
		/// below gives the matching managed type, and both come from _members, so they agree.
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
		/// The runtime uses this when GetObject wraps a Java handle of this type, and transfer says
		/// what happens to that reference. Because the constructor is internal and the class
		/// sealed, user code cannot create new constants.
		/// </summary>
		internal CameraWedgeBarcodeOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodeOrientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/decode/configuration/CameraWedgeBarcodeOrientation;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation ValueOf (string name)
		{
			// Java's valueOf takes a java.lang.String, so the name is first copied into a new
			// local JNI string.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/decode/configuration/CameraWedgeBarcodeOrientation;", __args);
				// For example, ValueOf("PORTRAIT") wraps the same Java constant that Portrait
				// reads. A name the Java enum does not declare makes Java's valueOf throw instead.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on the throwing path as well, so the local string reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodeOrientation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/decode/configuration/CameraWedgeBarcodeOrientation;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation[] Values ()
		{
			// Java's values() lists the constants in the Java declaration order, which may differ
			// from the order of the properties above. GetArray copies them into a managed array of
			// wrappers and takes over the Java array's local reference.
			return (global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/decode/configuration/CameraWedgeBarcodeOrientation;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodeOrientation));
		}
	}
}
