/*
 * Binds the Java enum com/velrara/device/configuration/Wifi802Dot11Mode, which lists 802.11 radio
 * modes, as a sealed Java.Lang.Enum whose members delegate to Java over JNI. The seven named
 * properties each read a Java static field, and the static methods call Java statics. All of them
 * go through the shared _members table to resolve and cache IDs, and all wrap returned local
 * references through GetObject with TransferLocalRef. Unlike the neighbouring enums, this type
 * converts from an ordinal with FromOrdinal and exposes no ToInt. For the reverse direction the
 * inherited Ordinal() from Java.Lang.Enum is available.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	/// <summary>
	/// <para>Enumeration to describe 802.11 radio modes that can be configured for an 802.11 radio.</para>
	/// </summary>
	/// <java-name>
	/// com/velrara/device/configuration/Wifi802Dot11Mode
	/// </java-name>
	[global::Android.Runtime.Register ("com/velrara/device/configuration/Wifi802Dot11Mode", DoNotGenerateAcw=true)]
	public sealed class Wifi802Dot11Mode : global::Java.Lang.Enum {
		/// <java-name>
		/// WIFI_802_DOT_11_ABG
		/// </java-name>
		[global::Android.Runtime.Register ("WIFI_802_DOT_11_ABG")]
		public static global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode Wifi802Dot11Abg {
			get {
				// Fetches the Java static field through its 'NAME.Ltype;' key and wraps it. The
				// six properties below follow the same steps, each paying a JNI call per access.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode>(_members.StaticFields.GetObjectValue ("WIFI_802_DOT_11_ABG.Lcom/velrara/device/configuration/Wifi802Dot11Mode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// WIFI_802_DOT_11_ABGN
		/// </java-name>
		[global::Android.Runtime.Register ("WIFI_802_DOT_11_ABGN")]
		public static global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode Wifi802Dot11Abgn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode>(_members.StaticFields.GetObjectValue ("WIFI_802_DOT_11_ABGN.Lcom/velrara/device/configuration/Wifi802Dot11Mode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// WIFI_802_DOT_11_ABGNAC
		/// </java-name>
		[global::Android.Runtime.Register ("WIFI_802_DOT_11_ABGNAC")]
		public static global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode Wifi802Dot11Abgnac {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode>(_members.StaticFields.GetObjectValue ("WIFI_802_DOT_11_ABGNAC.Lcom/velrara/device/configuration/Wifi802Dot11Mode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// WIFI_802_DOT_11_ABGNAX
		/// </java-name>
		[global::Android.Runtime.Register ("WIFI_802_DOT_11_ABGNAX")]
		public static global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode Wifi802Dot11Abgnax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode>(_members.StaticFields.GetObjectValue ("WIFI_802_DOT_11_ABGNAX.Lcom/velrara/device/configuration/Wifi802Dot11Mode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// WIFI_802_DOT_11_ALL_ENABLED
		/// </java-name>
		[global::Android.Runtime.Register ("WIFI_802_DOT_11_ALL_ENABLED")]
		public static global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode Wifi802Dot11AllEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode>(_members.StaticFields.GetObjectValue ("WIFI_802_DOT_11_ALL_ENABLED.Lcom/velrara/device/configuration/Wifi802Dot11Mode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// WIFI_802_DOT_11_B
		/// </java-name>
		[global::Android.Runtime.Register ("WIFI_802_DOT_11_B")]
		public static global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode Wifi802Dot11B {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode>(_members.StaticFields.GetObjectValue ("WIFI_802_DOT_11_B.Lcom/velrara/device/configuration/Wifi802Dot11Mode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// WIFI_802_DOT_11_BG
		/// </java-name>
		[global::Android.Runtime.Register ("WIFI_802_DOT_11_BG")]
		public static global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode Wifi802Dot11Bg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode>(_members.StaticFields.GetObjectValue ("WIFI_802_DOT_11_BG.Lcom/velrara/device/configuration/Wifi802Dot11Mode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI class handle for Wifi802Dot11Mode, read from _members. It is declared new to
		/// shadow the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The member table and the threshold class and type below all return data held by
		/// _members, so inherited Java.Lang.Object members bind to this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle that already exists in Java. It cannot be reached from outside the
		/// assembly, so no managed code can invent a mode value.
		/// </summary>
		internal Wifi802Dot11Mode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// fromOrdinal
		/// </java-name>
		[global::Android.Runtime.Register ("fromOrdinal", "(I)Lcom/velrara/device/configuration/Wifi802Dot11Mode;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode FromOrdinal (int n)
		{
			// Descriptor '(I)L…;' means one int in and a Wifi802Dot11Mode out. The Java
			// fromOrdinal decides how an out-of-range n is treated.
			const string __id = "fromOrdinal.(I)Lcom/velrara/device/configuration/Wifi802Dot11Mode;";
			try {
				// Holds the single int argument in stack memory for the duration of the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/Wifi802Dot11Mode;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/Wifi802Dot11Mode;";
			// The managed name has to become a Java string local reference before Java can receive
			// it.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on every path, including when Java throws because no
				// constant has that name.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/device/configuration/Wifi802Dot11Mode;", "")]
		public static unsafe global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/device/configuration/Wifi802Dot11Mode;";
			try {
				// values() takes no parameters, hence the null argument pointer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array is copied element by element into a fresh managed array of peers,
				// and its local reference is released. Callers can change the result freely.
				return (global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.Wifi802Dot11Mode));
			} finally {
			}
		}

		/// <summary>
		/// Created during type initialization. It maps the Java class name to this type and caches
		/// the lookups for every property and method above.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/device/configuration/Wifi802Dot11Mode", typeof (Wifi802Dot11Mode));
	}
}
