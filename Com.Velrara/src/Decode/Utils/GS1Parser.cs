/*
 * Provides two static parsers that pass barcode text or a URI string to Java. Each returns the
 * result as a dictionary from string keys to GS1Field objects. GS1Field exposes five read-only
 * values of a parsed field. Each of its getters calls the Java method virtually, and cached
 * callback delegates let Java reach managed overrides of those getters. ParsingException is a Java
 * RuntimeException type with a default constructor and a message constructor. Each of the three
 * types has its own static member table keyed by its JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Utils {
	
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser']"
	[global::Android.Runtime.Register ("com/velrara/decode/utils/GS1Parser", DoNotGenerateAcw=true)]
	public partial class GS1Parser : global::Java.Lang.Object {
		/// <summary>
		/// Handle to the outer Java class, used for its static calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Table for the outer class only. The nested types keep their own tables because each maps
		/// to a separate Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/decode/utils/GS1Parser", typeof (GS1Parser));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java GS1Parser rather than creating one.
		/// </summary>
		protected GS1Parser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser']/constructor[@name='GS1Parser' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GS1Parser ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No arguments, so null stands in for the argument array to match the ()V
				// descriptor.
				JniObjectReference _o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field>? Parse (string? barcodeText)
		{
			// A null barcodeText becomes a zero handle, which Java receives as a null String.
			// Handling of null or empty text is left to the Java method.
			IntPtr native_barcodeText = JNIEnv.NewString (barcodeText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcodeText);
				// Static call on the Java class; the key joins the method name to its signature,
				// String in and Map out. A Java exception from parse surfaces here as a managed
				// exception and skips the return, while finally still frees the argument.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Ljava/util/Map;", __args);
				// FromJniHandle takes over the local reference to the Map. A null Java result
				// gives a null dictionary, so callers must check before reading keys.
				return JavaDictionary<string, global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java call has returned, so deleting the argument string here frees its local
				// reference slot.
				JNIEnv.DeleteLocalRef (native_barcodeText);
			}
		}

		[global::Android.Runtime.Register ("parseDigitalLink", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field>? ParseDigitalLink (string? barcodeUri)
		{
			// Same marshalling as Parse, but calls parseDigitalLink. The string is passed through
			// unchanged, with no URI checks on the managed side.
			IntPtr native_barcodeUri = JNIEnv.NewString (barcodeUri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcodeUri);
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("parseDigitalLink.(Ljava/lang/String;)Ljava/util/Map;", __args);
				// Same dictionary shape as Parse, so both results can be read with one code path.
				return JavaDictionary<string, global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_barcodeUri);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.GS1Field']"
		[global::Android.Runtime.Register ("com/velrara/decode/utils/GS1Parser$GS1Field", DoNotGenerateAcw=true)]
		public partial class GS1Field : global::Java.Lang.Object {
			/// <summary>
			/// One lazily created delegate per getter, returned by the handler methods that the
			/// Register attributes name. Once set, these fields are never reset.
			/// </summary>
			static Delegate? cb_getApplicationIdentifier;
			static Delegate? cb_getDataTitle;
			static Delegate? cb_getGenericApplicationIdentifier;
			static Delegate? cb_getParsedValue;
			static Delegate? cb_getValue;

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/decode/utils/GS1Parser$GS1Field", typeof (GS1Field));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected GS1Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates the callback delegate on first request and returns the cached one
			/// afterwards. CreateDelegate wraps n_GetApplicationIdentifier so Java can call it.
			/// </summary>
			static Delegate GetGetApplicationIdentifierHandler ()
			{
				if (cb_getApplicationIdentifier == null)
					cb_getApplicationIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationIdentifier);
				return cb_getApplicationIdentifier;
			}

			/// <summary>
			/// Entry point used when Java calls getApplicationIdentifier on an object whose managed
			/// type overrides ApplicationIdentifier. DoNotTransfer is used because the reference
			/// belongs to the Java caller.
			/// </summary>
			static IntPtr n_GetApplicationIdentifier (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString gives Java a new local reference as the return value, or zero for a
				// null string.
				return JNIEnv.NewString (__this.ApplicationIdentifier);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.GS1Field']/method[@name='getApplicationIdentifier' and count(parameter)=0]"
			public virtual unsafe string? ApplicationIdentifier {
				// The third Register argument names the handler factory above, which is consulted
				// when a managed subclass overrides this getter.
				[global::Android.Runtime.Register ("getApplicationIdentifier", "()Ljava/lang/String;", "GetGetApplicationIdentifierHandler")]
				get {
					const string __id = "getApplicationIdentifier.()Ljava/lang/String;";
					try {
						// A virtual invoke, so a Java subclass's override of
						// getApplicationIdentifier is the one that runs.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetString converts the Java string to a .NET string and frees the
						// returned local reference. A Java null gives null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate GetGetDataTitleHandler ()
			{
				if (cb_getDataTitle == null)
					cb_getDataTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataTitle);
				return cb_getDataTitle;
			}

			/// <summary>
			/// Same callback shape as n_GetApplicationIdentifier, reading DataTitle from the
			/// managed peer.
			/// </summary>
			static IntPtr n_GetDataTitle (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DataTitle);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.GS1Field']/method[@name='getDataTitle' and count(parameter)=0]"
			public virtual unsafe string? DataTitle {
				[global::Android.Runtime.Register ("getDataTitle", "()Ljava/lang/String;", "GetGetDataTitleHandler")]
				get {
					// The id must name the Java getter and its ()Ljava/lang/String; signature
					// exactly, or the lookup fails at run time.
					const string __id = "getDataTitle.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate GetGetGenericApplicationIdentifierHandler ()
			{
				if (cb_getGenericApplicationIdentifier == null)
					cb_getGenericApplicationIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGenericApplicationIdentifier);
				return cb_getGenericApplicationIdentifier;
			}

			/// <summary>
			/// Callback for getGenericApplicationIdentifier, returning the managed property as a
			/// new Java string.
			/// </summary>
			static IntPtr n_GetGenericApplicationIdentifier (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GenericApplicationIdentifier);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.GS1Field']/method[@name='getGenericApplicationIdentifier' and count(parameter)=0]"
			public virtual unsafe string? GenericApplicationIdentifier {
				[global::Android.Runtime.Register ("getGenericApplicationIdentifier", "()Ljava/lang/String;", "GetGetGenericApplicationIdentifierHandler")]
				get {
					// A separate Java getter from getApplicationIdentifier; each property calls
					// only its own method.
					const string __id = "getGenericApplicationIdentifier.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate GetGetParsedValueHandler ()
			{
				if (cb_getParsedValue == null)
					cb_getParsedValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParsedValue);
				return cb_getParsedValue;
			}

			static IntPtr n_GetParsedValue (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ParsedValue is an object, not a string, so Java receives a local reference to
				// the wrapped object rather than a new string. Null becomes zero.
				return JNIEnv.ToLocalJniHandle (__this.ParsedValue);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.GS1Field']/method[@name='getParsedValue' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Object? ParsedValue {
				[global::Android.Runtime.Register ("getParsedValue", "()Ljava/lang/Object;", "GetGetParsedValueHandler")]
				get {
					const string __id = "getParsedValue.()Ljava/lang/Object;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The result can be any Java object and comes back typed as
						// Java.Lang.Object. Callers must cast or convert it to the kind they
						// expect.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate GetGetValueHandler ()
			{
				if (cb_getValue == null)
					cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
				return cb_getValue;
			}

			static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Utils.GS1Parser.GS1Field> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same callback shape as the other string getters, reading Value from the managed
				// peer.
				return JNIEnv.NewString (__this.Value);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.GS1Field']/method[@name='getValue' and count(parameter)=0]"
			public virtual unsafe string? Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Value is returned as a string, while ParsedValue comes back as a Java
						// object.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.ParsingException']"
		[global::Android.Runtime.Register ("com/velrara/decode/utils/GS1Parser$ParsingException", DoNotGenerateAcw=true)]
		public partial class ParsingException : global::Java.Lang.RuntimeException {
			/// <summary>
			/// Handle to the nested exception class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The '$' in the JNI name marks ParsingException as nested inside GS1Parser on the
			/// Java side.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/decode/utils/GS1Parser$ParsingException", typeof (ParsingException));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ParsingException rather than creating a new one.
			/// </summary>
			protected ParsingException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.ParsingException']/constructor[@name='GS1Parser.ParsingException' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ParsingException ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java object is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference _o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.decode.utils']/class[@name='GS1Parser.ParsingException']/constructor[@name='GS1Parser.ParsingException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ParsingException (string? message)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the default constructor, checked before any string is created.
				if (Handle != IntPtr.Zero)
					return;

				// A null message becomes a Java null String.
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					// Construction is split into start and finish so the handle can be bound
					// between them. The descriptor selects the Java constructor that takes a
					// String.
					JniObjectReference _o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// The Java exception holds its own reference to the message, so this local one
					// is freed once construction ends, even if it throws.
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}
	}
}
