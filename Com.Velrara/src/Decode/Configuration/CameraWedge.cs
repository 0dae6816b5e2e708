/*
 * Exposes twelve fields of a Java configuration object to managed code as properties. Seven hold a
 * NumericProperty, three an EnumProperty and two a BooleanProperty. Each get or set reads or
 * writes the Java field itself over JNI through the shared static _members table. A new instance
 * is built by passing a property getter object to the Java constructor. An existing Java object is
 * wrapped through the protected handle constructor instead. The class derives from PropertyGroup,
 * and its Java class name, class handle and managed type all come from _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration {
	
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']"
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/CameraWedge", DoNotGenerateAcw=true)]
	public partial class CameraWedge : global::Com.Velrara.Device.Configuration.PropertyGroup {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='backgroundColor']"
		[global::Android.Runtime.Register ("backgroundColor")]
		public global::Com.Velrara.Device.Configuration.NumericProperty? BackgroundColor {
			// Each read is a JNI round trip, so a value set from Java code is visible on the next
			// get.
			get {
				// The key joins the Java field name to its JNI type descriptor. If either doesn't
				// match the Java class, the field lookup fails at run time rather than at compile
				// time.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("backgroundColor.Lcom/velrara/device/configuration/NumericProperty;", this);
				// GetObjectValue returns a new local reference, and TransferLocalRef gives it to
				// the returned wrapper, which then releases it. A null Java field comes back as a
				// zero handle and so as null.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.NumericProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the whole property object held in the Java field; it does not change values
			// inside the current one.
			set {
				// A null value becomes a zero handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once set, the Java field holds its own reference to the object, so the local
					// reference is only needed for this call.
					_members.InstanceFields.SetValue ("backgroundColor.Lcom/velrara/device/configuration/NumericProperty;", this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is freed even if SetValue throws.
					// JNI local reference slots are limited, and many unreleased sets could
					// exhaust them.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='barcodeColor']"
		[global::Android.Runtime.Register ("barcodeColor")]
		public global::Com.Velrara.Device.Configuration.NumericProperty? BarcodeColor {
			// Same read path as BackgroundColor, against the barcodeColor field.
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("barcodeColor.Lcom/velrara/device/configuration/NumericProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.NumericProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barcodeColor.Lcom/velrara/device/configuration/NumericProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='barcodeCustomPositionX']"
		[global::Android.Runtime.Register ("barcodeCustomPositionX")]
		public global::Com.Velrara.Device.Configuration.NumericProperty? BarcodeCustomPositionX {
			// X and Y are separate Java fields. Each is read and written on its own, and nothing
			// here keeps the two in step.
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("barcodeCustomPositionX.Lcom/velrara/device/configuration/NumericProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.NumericProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barcodeCustomPositionX.Lcom/velrara/device/configuration/NumericProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='barcodeCustomPositionY']"
		[global::Android.Runtime.Register ("barcodeCustomPositionY")]
		public global::Com.Velrara.Device.Configuration.NumericProperty? BarcodeCustomPositionY {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("barcodeCustomPositionY.Lcom/velrara/device/configuration/NumericProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.NumericProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barcodeCustomPositionY.Lcom/velrara/device/configuration/NumericProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='barcodeOrientation']"
		[global::Android.Runtime.Register ("barcodeOrientation")]
		public global::Com.Velrara.Device.Configuration.EnumProperty? BarcodeOrientation {
			// The enum-typed fields use the EnumProperty descriptor. The type in the key must be
			// the Java field's declared type for the lookup to succeed.
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("barcodeOrientation.Lcom/velrara/device/configuration/EnumProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnumProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barcodeOrientation.Lcom/velrara/device/configuration/EnumProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='barcodePosition']"
		[global::Android.Runtime.Register ("barcodePosition")]
		public global::Com.Velrara.Device.Configuration.EnumProperty? BarcodePosition {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("barcodePosition.Lcom/velrara/device/configuration/EnumProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnumProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barcodePosition.Lcom/velrara/device/configuration/EnumProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='barcodeSize']"
		[global::Android.Runtime.Register ("barcodeSize")]
		public global::Com.Velrara.Device.Configuration.NumericProperty? BarcodeSize {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("barcodeSize.Lcom/velrara/device/configuration/NumericProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.NumericProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barcodeSize.Lcom/velrara/device/configuration/NumericProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='barcodeType']"
		[global::Android.Runtime.Register ("barcodeType")]
		public global::Com.Velrara.Device.Configuration.EnumProperty? BarcodeType {
			// BarcodeType follows the same EnumProperty pattern as BarcodeOrientation and
			// BarcodePosition.
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("barcodeType.Lcom/velrara/device/configuration/EnumProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnumProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barcodeType.Lcom/velrara/device/configuration/EnumProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='enable']"
		[global::Android.Runtime.Register ("enable")]
		public global::Com.Velrara.Device.Configuration.BooleanProperty? Enable {
			// Enable holds a BooleanProperty object, not a bool. A get returns the property
			// wrapper, and the flag it carries is reached through that object.
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("enable.Lcom/velrara/device/configuration/BooleanProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BooleanProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("enable.Lcom/velrara/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='enableAlwaysOn']"
		[global::Android.Runtime.Register ("enableAlwaysOn")]
		public global::Com.Velrara.Device.Configuration.BooleanProperty? EnableAlwaysOn {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("enableAlwaysOn.Lcom/velrara/device/configuration/BooleanProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BooleanProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("enableAlwaysOn.Lcom/velrara/device/configuration/BooleanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='maxBarcodePersistence']"
		[global::Android.Runtime.Register ("maxBarcodePersistence")]
		public global::Com.Velrara.Device.Configuration.NumericProperty? MaxBarcodePersistence {
			// MaxBarcodePersistence and MinBarcodePersistence are independent NumericProperty
			// fields. Setting one does not read or check the other.
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("maxBarcodePersistence.Lcom/velrara/device/configuration/NumericProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.NumericProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("maxBarcodePersistence.Lcom/velrara/device/configuration/NumericProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/field[@name='minBarcodePersistence']"
		[global::Android.Runtime.Register ("minBarcodePersistence")]
		public global::Com.Velrara.Device.Configuration.NumericProperty? MinBarcodePersistence {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("minBarcodePersistence.Lcom/velrara/device/configuration/NumericProperty;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.NumericProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setting null leaves the Java field null, and later gets of this property then return
			// null.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("minBarcodePersistence.Lcom/velrara/device/configuration/NumericProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Handle to the Java class object, taken from _members. The 'new' modifier hides the base
		/// class_ref, so code in this type resolves to CameraWedge's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The only member table for this class: it binds the JNI class name to CameraWedge and
		/// serves every field access and constructor call here. The JNI name must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/decode/configuration/CameraWedge", typeof (CameraWedge));

		/// <summary>
		/// Overriding this makes base-class code that looks up members use CameraWedge's table
		/// rather than PropertyGroup's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's Java handle, paired with ThresholdType
		/// below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type matching ThresholdClass, which the base type uses to tell this class
		/// apart from managed subclasses of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument says
		/// whether the wrapper takes over the passed reference.
		/// </summary>
		protected CameraWedge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='CameraWedge']/constructor[@name='CameraWedge' and count(parameter)=1 and parameter[1][@type='com.velrara.device.configuration.PropertyGetter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/velrara/device/configuration/PropertyGetter;)V", "")]
		public unsafe CameraWedge (global::Com.Velrara.Device.Configuration.IPropertyGetter editor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A non-zero handle here means a Java object is
			// already bound to this instance, and creating another would leave it unbound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot, matching the single PropertyGetter parameter in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null editor is passed as Java null. A non-null one must be a Java.Lang.Object,
				// or the cast throws before any Java object is created.
				__args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
				// Construction is split into start and finish so the handle can be bound in
				// between. Passing GetType() lets a managed subclass get its own Java type.
				JniObjectReference _o = _members.InstanceMethods.StartCreateInstance ("(Lcom/velrara/device/configuration/PropertyGetter;)V", GetType (), __args);
				// Binds the new reference before construction finishes, so Java code that calls
				// back into managed code during the Java constructor finds this instance.
				SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
				// The descriptor and arguments must be the same ones passed to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velrara/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Keeps the editor wrapper alive until the Java call has used its handle, so a
				// collection mid-call cannot release the reference in __args.
				global::System.GC.KeepAlive (editor);
			}
		}
	}
}
