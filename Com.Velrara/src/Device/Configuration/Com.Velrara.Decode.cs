/*
 * Exposes a Java enum of property kinds to C#. Each static property reads the matching static
 * field of the Java class, and ValueOf and Values call the enum's standard static methods. All JNI
 * access goes through the single _members table, keyed by "name.signature" strings that must match
 * the Java declarations exactly. Each call that returns a Java object hands its local reference to
 * GetObject or JNIEnv.GetArray with TransferLocalRef, so callers never hold a raw handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Velrara.Decode;

namespace Com.Velrara.Device.Configuration
{
	[Register("com/velrara/device/configuration/PropertyType", DoNotGenerateAcw = true)]
	public sealed class PropertyType : Java.Lang.Enum
	{
		[Register("BLOB_PROPERTY")]
		public static PropertyType BlobProperty
		{
			get
			{
				// The field is read again on every access. TransferLocalRef lets GetObject take
				// over, and free, the local reference that the field read produced.
				return GetObject<PropertyType>(_members.StaticFields.GetObjectValue("BLOB_PROPERTY.Lcom/velrara/device/configuration/PropertyType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("BOOLEAN_PROPERTY")]
		public static PropertyType BooleanProperty
		{
			get
			{
				return GetObject<PropertyType>(_members.StaticFields.GetObjectValue("BOOLEAN_PROPERTY.Lcom/velrara/device/configuration/PropertyType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("CHARACTER_PROPERTY")]
		public static PropertyType CharacterProperty
		{
			get
			{
				return GetObject<PropertyType>(_members.StaticFields.GetObjectValue("CHARACTER_PROPERTY.Lcom/velrara/device/configuration/PropertyType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("ENUM_PROPERTY")]
		public static PropertyType EnumProperty
		{
			get
			{
				return GetObject<PropertyType>(_members.StaticFields.GetObjectValue("ENUM_PROPERTY.Lcom/velrara/device/configuration/PropertyType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("INVALID_PROPERTY")]
		public static PropertyType InvalidProperty
		{
			get
			{
				return GetObject<PropertyType>(_members.StaticFields.GetObjectValue("INVALID_PROPERTY.Lcom/velrara/device/configuration/PropertyType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("MULTICHOICE_PROPERTY")]
		public static PropertyType MultichoiceProperty
		{
			get
			{
				return GetObject<PropertyType>(_members.StaticFields.GetObjectValue("MULTICHOICE_PROPERTY.Lcom/velrara/device/configuration/PropertyType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("NUMERIC_PROPERTY")]
		public static PropertyType NumericProperty
		{
			get
			{
				return GetObject<PropertyType>(_members.StaticFields.GetObjectValue("NUMERIC_PROPERTY.Lcom/velrara/device/configuration/PropertyType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("TEXT_PROPERTY")]
		public static PropertyType TextProperty
		{
			get
			{
				return GetObject<PropertyType>(_members.StaticFields.GetObjectValue("TEXT_PROPERTY.Lcom/velrara/device/configuration/PropertyType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get
			{
				// Returns the Java class handle held by _members, the same value ThresholdClass
				// returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This constructor is internal, so managed code outside the assembly cannot make new
		/// constants; instances only wrap Java objects that already exist. transfer says whether
		/// the wrapper takes over javaReference.
		/// </summary>
		internal PropertyType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }

		[Register("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/PropertyType;", "")]
		public static unsafe PropertyType ValueOf(string name)
		{
			// The managed string becomes a Java string local reference that must be freed by hand.
			// The finally block frees it even when Java's valueOf throws on a name that does not
			// exactly match a constant.
			var __id_0 = JNIEnv.NewString(name);
			try
			{
				// A one-slot argument array on the stack, matching the single String parameter in
				// the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(__id_0);
				var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/PropertyType;", __args);
				return GetObject<PropertyType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(__id_0);
			}
		}

		[Register("values", "()[Lcom/velrara/device/configuration/PropertyType;", "")]
		public static unsafe PropertyType[] Values()
		{
			// Java's values() returns a fresh array each time. GetArray turns it into a managed
			// PropertyType[], and TransferLocalRef frees the Java array reference.
			return (PropertyType[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velrara/device/configuration/PropertyType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(PropertyType));
		}

		/// <summary>
		/// Binds the Java class path to this managed type. Every field and method lookup above
		/// resolves through it, so the path must match the Java package and class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/PropertyType", typeof(PropertyType));

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}


		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}
	}
}
