/*
 * Wraps the Java SnapOcr configuration group as a C# class whose six properties read and write
 * Java instance fields of the same names through JNI. Every getter fetches the field afresh and
 * wraps the reference, and every setter stores a new reference into the field, so no managed copy
 * of the settings is kept. Instances are built from an IPropertyGetter. The public constructor
 * creates the Java object and binds this wrapper to it before returning.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.Decode.Configuration
{
	/// <summary>
	/// Not sealed and given a protected handle constructor, so C# subclasses are possible.
	/// DoNotGenerateAcw still means no Java callable wrapper is created for this class itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/SnapOcr", DoNotGenerateAcw=true)]
	public class SnapOcr : global::Com.Velrara.Device.Configuration.PropertyGroup
	{

		[global::Android.Runtime.Register ("enable")]
		public global::Com.Velrara.Device.Configuration.BooleanProperty Enable {
			get {
				// The field key is the Java field name and its JNI type signature. The getter
				// returns the wrapper for whatever object the field currently holds and passes
				// ownership of the local reference to it.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BooleanProperty> (_members.InstanceFields.GetObjectValue ("enable.Lcom/velrara/device/configuration/BooleanProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference for the value. The Java field
				// keeps its own reference once SetValue returns, so the local one is deleted in
				// finally whether or not the store succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("enable.Lcom/velrara/device/configuration/BooleanProperty;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("firstSelectionMode")]
		public global::Com.Velrara.Device.Configuration.EnumProperty FirstSelectionMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnumProperty> (_members.InstanceFields.GetObjectValue ("firstSelectionMode.Lcom/velrara/device/configuration/EnumProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("firstSelectionMode.Lcom/velrara/device/configuration/EnumProperty;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("resultsSettings")]
		public global::Com.Velrara.Decode.Configuration.SnapOcrResultSettings ResultsSettings {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrResultSettings> (_members.InstanceFields.GetObjectValue ("resultsSettings.Lcom/velrara/decode/configuration/SnapOcrResultSettings;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("resultsSettings.Lcom/velrara/decode/configuration/SnapOcrResultSettings;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("roiSettings")]
		public global::Com.Velrara.Device.Configuration.BlobProperty RoiSettings {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BlobProperty> (_members.InstanceFields.GetObjectValue ("roiSettings.Lcom/velrara/device/configuration/BlobProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("roiSettings.Lcom/velrara/device/configuration/BlobProperty;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("scanningPolicy")]
		public global::Com.Velrara.Device.Configuration.EnumProperty ScanningPolicy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnumProperty> (_members.InstanceFields.GetObjectValue ("scanningPolicy.Lcom/velrara/device/configuration/EnumProperty;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("scanningPolicy.Lcom/velrara/device/configuration/EnumProperty;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("uiCustomization")]
		public global::Com.Velrara.Decode.Configuration.SnapOcrUiCustomization UiCustomization {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrUiCustomization> (_members.InstanceFields.GetObjectValue ("uiCustomization.Lcom/velrara/decode/configuration/SnapOcrUiCustomization;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("uiCustomization.Lcom/velrara/decode/configuration/SnapOcrUiCustomization;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for the Java SnapOcr class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding covers, which it uses when invoking members on managed
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One member table for the class; every field access and the constructor resolve their JNI
		/// IDs through it, keyed by the strings used above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/decode/configuration/SnapOcr", typeof (SnapOcr));

		/// <summary>
		/// Wraps an existing Java object; the runtime and subclasses that already hold a handle
		/// call this.
		/// </summary>
		protected SnapOcr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/velrara/device/configuration/PropertyGetter;)V", "")]
		public unsafe SnapOcr (global::Com.Velrara.Device.Configuration.IPropertyGetter editor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given IntPtr.Zero, which leaves the wrapper unbound so this body
			// can create the Java object. __id is the JNI signature of the Java constructor that
			// takes a PropertyGetter.
			const string __id = "(Lcom/velrara/device/configuration/PropertyGetter;)V";

			// A non-zero handle here means the wrapper is already bound to a Java object, as when
			// the Java side created the instance. In that case returning early avoids making a
			// second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null editor is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
				// Passes the runtime type so a C# subclass gets a Java object of its own class.
				// SetHandle binds this wrapper before FinishCreateInstance runs the Java
				// constructor, so the managed peer is registered by then.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the editor wrapper alive until the JNI calls above finish, so its handle
				// stays valid while the Java constructor reads it.
				global::System.GC.KeepAlive ((editor as global::Java.Lang.Object));
			}
		}

	}
}
