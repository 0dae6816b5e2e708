/*
 * Wraps the Java enum com.velrara.decode.configuration.CameraWedgeBarcodePosition, whose constants
 * CENTERED and CUSTOM appear as the static properties Centered and Custom. Reads of those
 * properties, ValueOf and Values all resolve Java members by name and JNI signature through the
 * static _members, which is the only state this type holds. Each returned Java reference is handed
 * over with TransferLocalRef, so the wrapper or managed array takes ownership of it. The members
 * can be called in any order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodePosition']"
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/CameraWedgeBarcodePosition", DoNotGenerateAcw=true)]
	public sealed class CameraWedgeBarcodePosition : global::Java.Lang.Enum {

		[Register ("CENTERED")]
		public static global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition Centered {
			get {
				// GetObjectValue reads the CENTERED static field on every access and returns a
				// peer reference. Only its handle is passed on, and GetObject wraps it as this
				// type.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition> (_members.StaticFields.GetObjectValue ("CENTERED.Lcom/velrara/decode/configuration/CameraWedgeBarcodePosition;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		[Register ("CUSTOM")]
		public static global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition Custom {
			get {
				// Works the same way as Centered, but for the CUSTOM field. The key's field name
				// and JNI type must both match the Java class, or the read fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/velrara/decode/configuration/CameraWedgeBarcodePosition;").Handle, JniHandleOwnership.TransferLocalRef);
			 }
		}

		/// <summary>
		/// Holds the JNI class path and the managed type for this wrapper. Every static field and
		/// method lookup in this class goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/CameraWedgeBarcodePosition", typeof (CameraWedgeBarcodePosition));
		/// <summary>
		/// Gives other binding code this class's JNI handle; new hides the class_ref of
		/// Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members so that members inherited from Java.Lang.Enum resolve
		/// against this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, so the Java class and the managed
		/// type reported to the base always belong together.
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
		/// Only the runtime reaches this, when it wraps a handle returned by one of the calls here.
		/// No new constants can be made in C#.
		/// </summary>
		internal CameraWedgeBarcodePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodePosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/decode/configuration/CameraWedgeBarcodePosition;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition ValueOf (string name)
		{
			// The managed name becomes a local Java string, because Java's valueOf takes a
			// java.lang.String.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/decode/configuration/CameraWedgeBarcodePosition;", __args);
				// ValueOf("CUSTOM") wraps the same Java constant that Custom reads. A name the
				// Java enum lacks makes Java's valueOf throw instead.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local string reference on both the normal path and the throwing
				// path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedgeBarcodePosition']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/decode/configuration/CameraWedgeBarcodePosition;", "")]
		public static unsafe global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition[] Values ()
		{
			// Null is passed as the argument list because values() takes no arguments. The result
			// is a managed array of wrappers, in the Java enum's declaration order.
			return (global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/decode/configuration/CameraWedgeBarcodePosition;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Decode.Configuration.CameraWedgeBarcodePosition));
		}
	}
}
