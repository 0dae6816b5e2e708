/*
 * Managed face of a Java RuntimeException that carries a numeric error code and a buffer of ids.
 * The constants give its code values: Success is 0 and the rest run from -131072 up to -131064.
 * The three properties read and write the Java instance fields directly by name and JNI signature,
 * so no Java getter or setter runs. Each constructor mirrors one Java overload: it turns its
 * arguments into JNI values, creates the object, then frees any local references it made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']"
	[Android.Runtime.Register ("com/velrara/device/configuration/ConfigException", DoNotGenerateAcw=true)]
	public class ConfigException : global::Java.Lang.RuntimeException {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='BARCODE_SERVICE_ERROR']"
		[Register ("BARCODE_SERVICE_ERROR")]
		public const int BarcodeServiceError = -131072;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='COMMIT_ERROR']"
		[Register ("COMMIT_ERROR")]
		public const int CommitError = -131066;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='DECODER_BUSY_ERROR']"
		[Register ("DECODER_BUSY_ERROR")]
		public const int DecoderBusyError = -131065;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='GENERIC_ERROR']"
		[Register ("GENERIC_ERROR")]
		public const int GenericError = -131070;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='ID_ERROR']"
		[Register ("ID_ERROR")]
		public const int IdError = -131068;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='NULL_POINTER_ERROR']"
		[Register ("NULL_POINTER_ERROR")]
		public const int NullPointerError = -131071;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='REMOTE_CALL_ERROR']"
		[Register ("REMOTE_CALL_ERROR")]
		public const int RemoteCallError = -131069;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public const int Success = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='SUPPORT_ERROR']"
		[Register ("SUPPORT_ERROR")]
		public const int SupportError = -131064;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='VALUE_ERROR']"
		[Register ("VALUE_ERROR")]
		public const int ValueError = -131067;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='bad_id_buffer']"
		[Register ("bad_id_buffer")]
		public global::System.Collections.Generic.IList<int> BadIdBuffer {
			get {
				// Each read fetches the field's current int[] reference and returns a fresh
				// wrapper over it. TransferLocalRef gives the local reference from GetObjectValue
				// to that wrapper, so nothing is deleted here.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bad_id_buffer.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a new Java int[] from the list. The finally deletes this local reference
				// once SetValue has run, because the Java field holds its own reference to the
				// array.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("bad_id_buffer.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='bad_id_length']"
		[Register ("bad_id_length")]
		public int BadIdLength {
			get {
				// BadIdBuffer and BadIdLength are separate Java fields, and setting one never
				// changes the other, so a caller that replaces the buffer must set the length to
				// match.
				return _members.InstanceFields.GetInt32Value ("bad_id_length.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bad_id_length.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/field[@name='error_number']"
		[Register ("error_number")]
		public int ErrorNumber {
			get {
				// Plain int field; nothing on the managed side limits it to the constants above,
				// so any value, e.g. 7, is stored and read back as is.
				return _members.InstanceFields.GetInt32Value ("error_number.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("error_number.I", this, value);
			}
		}

		/// <summary>
		/// Static table keyed by the JNI class name; every field access, handle lookup and
		/// constructor call in this class goes through it. new hides the table inherited from
		/// RuntimeException.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/ConfigException", typeof (ConfigException));

		/// <summary>
		/// Raw JNI handle of this exception's Java class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides make the base class resolve dispatch against this exception's own Java
		/// class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an exception object that already exists in Java; no Java
		/// constructor runs here.
		/// </summary>
		protected ConfigException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/constructor[@name='ConfigException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConfigException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound to this peer, each constructor below returns at
			// once instead of creating another.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// There are no arguments, so null is passed in place of an argument array; the handle
			// is bound before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/constructor[@name='ConfigException' and count(parameter)=1 and parameter[1][@type='com.velrara.device.configuration.ConfigException']]"
		[Register (".ctor", "(Lcom/velrara/device/configuration/ConfigException;)V", "")]
		public unsafe ConfigException (global::Com.Velrara.Device.Configuration.ConfigException? ex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null ex becomes a JNI null. Otherwise ex's handle is borrowed, not duplicated, so
			// ex must not be disposed before this constructor returns.
			__args [0] = new JniArgumentValue ((ex == null) ? IntPtr.Zero : ex.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velrara/device/configuration/ConfigException;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/velrara/device/configuration/ConfigException;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/constructor[@name='ConfigException' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ConfigException (int number) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value as a JNI int, so no reference needs releasing and no
			// try/finally is needed.
			__args [0] = new JniArgumentValue (number);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/constructor[@name='ConfigException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ConfigException (string? s) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			// NewString makes a Java String local reference; the finally deletes it whether
			// construction succeeds or throws.
			var native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/constructor[@name='ConfigException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe ConfigException (string? s, int number) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must match the signature (Ljava/lang/String;I)V: the string
				// first, then the number.
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (number);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Released even if the two-argument constructor throws.
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ConfigException']/constructor[@name='ConfigException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[]'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;[II)V", "")]
		public unsafe ConfigException (string? s, int[]? id_buff, int buff_length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var native_s = global::Android.Runtime.JNIEnv.NewString (s);
			// NewArray copies id_buff into a new Java int[] local reference.
			var native_id_buff = global::Android.Runtime.JNIEnv.NewArray (id_buff);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (native_id_buff);
				// buff_length is passed as given and never compared with id_buff's length; e.g. a
				// three-element array with buff_length 5 reaches Java unchanged.
				__args [2] = new JniArgumentValue (buff_length);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
				if (id_buff != null) {
					// After construction the Java array's contents are copied back into id_buff,
					// so any change the Java constructor made to the array shows in the caller's
					// array. Both steps run only for a non-null id_buff.
					global::Android.Runtime.JNIEnv.CopyArray (native_id_buff, id_buff);
					JNIEnv.DeleteLocalRef (native_id_buff);
				}
			}
		}
	}
}
