/*
 * Wraps the Java enum com/velrara/device/display/TimeoutSleep so managed code can use its
 * constants and methods over JNI. Every member goes through the shared static _members table,
 * which finds Java fields and methods by a "name.signature" string. Each constant property reads a
 * Java static field and wraps the returned handle as a TimeoutSleep peer. FromInt, ToInt, ValueOf
 * and Values pass their arguments to the Java methods of the same names and convert the results
 * back. Managed code never creates a constant itself; it only wraps objects that already exist on
 * the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Display {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']"
	[global::Android.Runtime.RegisterAttribute ("com/velrara/device/display/TimeoutSleep", DoNotGenerateAcw=true)]
	public sealed class TimeoutSleep : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the JNI class binding that every getter and method below relies on. The string
		/// must match the Java class name exactly, or lookups fail when they run. The typeof
		/// argument ties that Java class to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/device/display/TimeoutSleep", typeof (TimeoutSleep));
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='NEVER_SLEEP']"
		[global::Android.Runtime.RegisterAttribute ("NEVER_SLEEP")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep NeverSleep {
			get {
				// Reads the Java static field each time the getter runs; this getter keeps no
				// managed copy. The lookup key is the field name, a dot, then the JNI type
				// descriptor of the field. TransferLocalRef hands the returned local reference to
				// GetObject, which releases it after wrapping. The result may be an existing peer
				// for the same Java object rather than a new one, so compare constants with Equals
				// or by their Java identity.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("NEVER_SLEEP.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_10_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_10_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep10Min {
			get {
				// Same lookup as NeverSleep, keyed on the SLEEP_10_MIN field name with the same
				// descriptor; a misspelled key only fails when the property is read.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_10_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_15_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_15_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep15Min {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_15_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_15_SEC']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_15_SEC")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep15Sec {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_15_SEC.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_1_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_1_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep1Min {
			get {
				// Field names and property names differ in word order (SLEEP_1_MIN becomes
				// Sleep1Min), so a new constant needs both the attribute name and the lookup key
				// spelled the Java way.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_1_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_20_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_20_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep20Min {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_20_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_2_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_2_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep2Min {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_2_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_30_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_30_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep30Min {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_30_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_30_SEC']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_30_SEC")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep30Sec {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_30_SEC.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_3_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_3_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep3Min {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_3_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_4_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_4_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep4Min {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_4_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/field[@name='SLEEP_5_MIN']"
		[global::Android.Runtime.RegisterAttribute ("SLEEP_5_MIN")]
		public static global::Com.Velrara.Device.Display.TimeoutSleep Sleep5Min {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (_members.StaticFields.GetObjectValue ("SLEEP_5_MIN.Lcom/velrara/device/display/TimeoutSleep;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this type's own JNI class handle, taken from the same
		/// _members binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static binding so base-class code in Java.Lang.Object resolves members
		/// against TimeoutSleep rather than a parent type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Intentionally not following this rule for Java compatibility.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Intentionally not following this rule for Java compatibility.")]
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's JNI class to the Java.Lang.Object base class, together with
		/// ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Intentionally not following this rule for Java compatibility.")]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Intentionally not following this rule for Java compatibility.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both come from _members, so they always describe
		/// the same pair of types.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Intentionally not following this rule for Java compatibility.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Intentionally not following this rule for Java compatibility.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only runs when an existing Java reference is wrapped, as GetObject does in the getters.
		/// The transfer value tells the base class whether to take over, copy or leave the incoming
		/// reference.
		/// </summary>
		internal TimeoutSleep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("fromInt", "(I)Lcom/velrara/device/display/TimeoutSleep;", "")]
		public static unsafe global::Com.Velrara.Device.Display.TimeoutSleep FromInt (int n)
		{
			// Key for the Java static method: name, a dot, then the JNI signature taking one int
			// and returning TimeoutSleep.
			const string __id = "fromInt.(I)Lcom/velrara/device/display/TimeoutSleep;";
			// stackalloc keeps the single argument slot on the stack for the call, which is why
			// the method is unsafe. The slot count must match the signature's parameter count.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// Which constant comes back for a given n, and what happens for an unmatched n, is
			// decided entirely by the Java fromInt.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// A null handle from Java turns into a null managed result; the local reference is
			// released after wrapping.
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.TimeoutSleep> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/method[@name='toInt' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			// Key for an instance method that takes no arguments and returns a Java int.
			const string __id = "toInt.()I";
				// Invokes on this object's Java instance with a null argument pointer, since the
				// signature has no parameters. The call dispatches through the object's runtime
				// class, so a constant whose Java class overrides toInt gets its own version.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/display/TimeoutSleep;", "")]
		public static unsafe global::Com.Velrara.Device.Display.TimeoutSleep ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/display/TimeoutSleep;";
			// Turns the managed string into a new Java local string reference, which this method
			// owns and must delete.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// The finally block deletes native_name whether the call returns or throws, for
			// example when Java rejects a name that matches no constant.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Name lookup follows Java enum rules, so it is case-sensitive: "SLEEP_1_MIN"
				// matches, while "Sleep1Min" and "sleep_1_min" do not.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Device.Display.TimeoutSleep> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='TimeoutSleep']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/velrara/device/display/TimeoutSleep;", "")]
		public static unsafe global::Com.Velrara.Device.Display.TimeoutSleep[] Values ()
		{
			// Key for the static values method, whose JNI signature returns an array of
			// TimeoutSleep.
			const string __id = "values.()[Lcom/velrara/device/display/TimeoutSleep;";
			// Passes a null argument pointer because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed TimeoutSleep array in the same order
			// as the Java constants and releases the array reference. Changing the returned array
			// does not change the enum.
			return (global::Com.Velrara.Device.Display.TimeoutSleep[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Display.TimeoutSleep));
		}

	}
}
