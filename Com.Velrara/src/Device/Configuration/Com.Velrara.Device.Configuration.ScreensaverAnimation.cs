/*
 * Exposes a Java enum with four constants to C#, with conversions to and from int and string. The
 * constant getters, FromInt, FromString and ValueOf all return Java objects whose local reference
 * GetObject takes over, while Values turns Java's array into a managed one. ToInt is the only
 * instance method and dispatches on the Java constant itself. Any call that creates a temporary
 * Java string deletes it in a finally block, and every lookup goes through _members by its
 * "name.signature" key.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Velrara.Decode;

namespace Com.Velrara.Device.Configuration
{
	[Register("com/velrara/device/configuration/ScreensaverAnimation", DoNotGenerateAcw = true)]
	public sealed class ScreensaverAnimation : Java.Lang.Enum
	{
		[Register("PING_PONG")]
		public static ScreensaverAnimation PingPong
		{
			get
			{
				// Each getter reads its Java static field anew and hands the field's local
				// reference to GetObject to manage.
				return GetObject<ScreensaverAnimation>(_members.StaticFields.GetObjectValue("PING_PONG.Lcom/velrara/device/configuration/ScreensaverAnimation;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("REPOSITIONING")]
		public static ScreensaverAnimation Repositioning
		{
			get
			{
				return GetObject<ScreensaverAnimation>(_members.StaticFields.GetObjectValue("REPOSITIONING.Lcom/velrara/device/configuration/ScreensaverAnimation;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("UNDEFINED")]
		public static ScreensaverAnimation Undefined
		{
			get
			{
				return GetObject<ScreensaverAnimation>(_members.StaticFields.GetObjectValue("UNDEFINED.Lcom/velrara/device/configuration/ScreensaverAnimation;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("ZIG_ZAG")]
		public static ScreensaverAnimation ZigZag
		{
			get
			{
				return GetObject<ScreensaverAnimation>(_members.StaticFields.GetObjectValue("ZIG_ZAG.Lcom/velrara/device/configuration/ScreensaverAnimation;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This constructor is internal, so managed code outside the assembly cannot create
		/// constants; instances only wrap Java objects that already exist.
		/// </summary>
		internal ScreensaverAnimation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }

		[Register("fromInt", "(I)Lcom/velrara/device/configuration/ScreensaverAnimation;", "")]
		public static unsafe ScreensaverAnimation FromInt(int value)
		{
			// An int is a JNI primitive, so the argument needs no local reference and this method
			// needs no try/finally cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(value);
			var __rm = _members.StaticMethods.InvokeObjectMethod("fromInt.(I)Lcom/velrara/device/configuration/ScreensaverAnimation;", __args);
			// The mapping from int to constant lives in Java's fromInt; this side only wraps the
			// reference it returns.
			return GetObject<ScreensaverAnimation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls the Java fromString, a different method from the standard valueOf below. How names
		/// are matched is decided on the Java side.
		/// </summary>
		[Register("fromString", "(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverAnimation;", "")]
		public static unsafe ScreensaverAnimation FromString(string name)
		{
			// The temporary Java string is deleted in finally, even when fromString throws.
			var __id_0 = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(__id_0);
				var __rm = _members.StaticMethods.InvokeObjectMethod("fromString.(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverAnimation;", __args);
				return GetObject<ScreensaverAnimation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(__id_0);
			}
		}

		[Register("toInt", "()I", "")]
		public unsafe int ToInt()
		{
			// This is the lookup key in _members. The call passes no arguments, hence the null
			// argument pointer.
			const string __id = "toInt.()I";
			// InvokeAbstractInt32Method dispatches virtually, so a constant that overrides toInt
			// in its own Java class body still has its override run.
			return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverAnimation;", "")]
		public static unsafe ScreensaverAnimation ValueOf(string name)
		{
			// Standard Java enum valueOf, which matches a constant name exactly and throws on
			// anything else. The Java string is freed in finally either way.
			var __id_0 = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(__id_0);
				var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverAnimation;", __args);
				return GetObject<ScreensaverAnimation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(__id_0);
			}
		}

		[Register("values", "()[Lcom/velrara/device/configuration/ScreensaverAnimation;", "")]
		public static unsafe ScreensaverAnimation[] Values()
		{
			// Java's values() gives a fresh array each call. GetArray turns it into a managed
			// array and frees the Java array reference.
			return (ScreensaverAnimation[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velrara/device/configuration/ScreensaverAnimation;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(ScreensaverAnimation));
		}

		/// <summary>
		/// Binds the Java class path to this managed type. Every field and method key above is
		/// resolved against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/ScreensaverAnimation", typeof(ScreensaverAnimation));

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
