/*
 * Wraps a Java settings object so managed code can read and replace four settings: a regex filter,
 * a results combination, a result separator and a prefix-visibility flag. Each value is a property
 * object held in a field of the Java instance and is reached through JNI by field name and type
 * signature. Getters wrap the returned local reference in a managed peer, and setters store a
 * local handle and then release it. All field and method access goes through the shared static
 * _members, which is bound to the Java class name.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration {
	[global::Android.Runtime.Register ("com/velrara/decode/configuration/SnapOcrResultSettings", DoNotGenerateAcw=true)]
	public class SnapOcrResultSettings : global::Com.Velrara.Device.Configuration.PropertyGroup {

		[Register ("regexFilter")]
		public global::Com.Velrara.Device.Configuration.TextProperty RegexFilter {
			get {
				// The id joins the Java field name to its JNI type signature, and both must match
				// the field declared on the Java class.
				const string __id = "regexFilter.Lcom/velrara/device/configuration/TextProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the local reference from GetObjectValue to the wrapper,
				// so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.TextProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "regexFilter.Lcom/velrara/device/configuration/TextProperty;";
				// A null value gives IntPtr.Zero, which clears the Java field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					// The local handle is released in finally even if SetValue throws, so repeated
					// sets don't leave local references behind.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("resultsCombination")]
		public global::Com.Velrara.Device.Configuration.EnumProperty ResultsCombination {
			get {
				const string __id = "resultsCombination.Lcom/velrara/device/configuration/EnumProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnumProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "resultsCombination.Lcom/velrara/device/configuration/EnumProperty;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("resultSeparator")]
		public global::Com.Velrara.Device.Configuration.TextProperty ResultSeparator {
			get {
				const string __id = "resultSeparator.Lcom/velrara/device/configuration/TextProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.TextProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "resultSeparator.Lcom/velrara/device/configuration/TextProperty;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("roiPrefixVisible")]
		public global::Com.Velrara.Device.Configuration.BooleanProperty RoiPrefixVisible {
			get {
				const string __id = "roiPrefixVisible.Lcom/velrara/device/configuration/BooleanProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BooleanProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "roiPrefixVisible.Lcom/velrara/device/configuration/BooleanProperty;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Shared by every instance, this caches the class's field and method lookups against the
		/// Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/SnapOcrResultSettings", typeof (SnapOcrResultSettings));

		/// <summary>
		/// Hides the base class_ref so that this class's own JNI class handle is returned.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Points the base at this Java class for deciding whether calls go to the Java class
			// or an overriding subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and the transfer argument decides who owns the reference.
		/// </summary>
		protected SnapOcrResultSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/velrara/device/configuration/PropertyGetter;)V", "")]
		public unsafe SnapOcrResultSettings (global::Com.Velrara.Device.Configuration.IPropertyGetter editor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null editor is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
				// GetType() is passed so that a managed subclass gets a matching Java instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velrara/device/configuration/PropertyGetter;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance, so the Java constructor runs
				// with the managed peer already bound.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velrara/device/configuration/PropertyGetter;)V", this, __args);
			} finally {
				// Only the raw handle of editor went into the argument array, so this keeps editor
				// alive until the constructor call has finished.
				global::System.GC.KeepAlive (editor);
			}
		}

	}
}
#pragma warning restore 1591
