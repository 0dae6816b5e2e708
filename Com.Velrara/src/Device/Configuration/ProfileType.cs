/*
 * Wraps a Java object and exposes some of its instance fields as C# properties. Each get or set
 * goes straight to the Java field through JNI, so no value is cached on the managed side. All
 * lookups go through the static _members, which is bound to the Java class name, and each field is
 * found by an id made of its name and JNI type signature. Setters make a local reference for the
 * new value, store it, and then free it. The public constructor creates a new Java instance, while
 * the protected one wraps a handle that already exists.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ProfileType']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/ProfileType", DoNotGenerateAcw=true)]
	public class ProfileType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ProfileType']/field[@name='description']"
		[Register ("description")]
		public string Description {
			get {
				// The id must match the Java field's name and type signature exactly, or the
				// lookup fails at runtime.
				const string __id = "description.Ljava/lang/String;";
				try {
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives GetString ownership of the local reference returned by
				// the field read, so the empty finally has nothing to release.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "description.Ljava/lang/String;";
				// NewString creates a Java string that is reachable only through this local
				// reference until SetValue stores it in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field now holds its own reference, so the local one is freed here even
					// when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ProfileType']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				const string __id = "name.Ljava/lang/String;";
				try {
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "name.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ProfileType']/field[@name='persistence']"
		[Register ("persistence")]
		public global::Com.Velrara.Device.PersistenceType Persistence {
			get {
				const string __id = "persistence.Lcom/velrara/device/PersistenceType;";
				try {
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject takes over the local reference and returns a managed peer of
				// PersistenceType for the stored object.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.PersistenceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "persistence.Lcom/velrara/device/PersistenceType;";
				// This yields a local reference to the value's Java peer, which is freed in the
				// finally block just as the string setters free theirs.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ProfileType']/field[@name='version']"
		[Register ("version")]
		public string Version {
			get {
				const string __id = "version.Ljava/lang/String;";
				try {
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "version.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the JNI class handle for com/velrara/device/configuration/ProfileType, resolved
		/// once through _members.
		/// </summary>
		internal static IntPtr class_ref {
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
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1011:InstantiatePeerForJavaFieldAccess", Justification = "<Pending>")]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base class which Java class and managed
			// type this wrapper binds. The base class compares them with the runtime type of the
			// instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1011:InstantiatePeerForJavaFieldAccess", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is used to wrap an existing Java object; transfer states who owns
		/// javaReference.
		/// </summary>
		protected ProfileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This single static instance is shared by every ProfileType, and every field access and
		/// constructor call resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/device/configuration/ProfileType", typeof (ProfileType));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ProfileType']/constructor[@name='ProfileType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProfileType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If construction further up the chain already attached a Java object, a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so that a managed subclass gets its own Java type
				// instead of the base class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is attached before FinishCreateInstance, so the Java constructor runs
				// against an object that already has its managed peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
