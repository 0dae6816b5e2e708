/*
 * Managed wrapper for a Java singleton that switches a second display on and off, tracks a new-app
 * flag and keeps a list of allowed package names. Callers get the shared object from the static
 * Instance property. Every other member forwards to one Java method and returns its result
 * unchanged, keeping no managed state. Methods that take a package name convert it to a Java
 * String and free that reference afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Display
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']"
	[Android.Runtime.Register("com/velrara/device/display/DLSecondDisplayManager", DoNotGenerateAcw = true)]
	public sealed class DLSecondDisplayManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Per-class table binding this type to its JNI class name; all method calls below resolve
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/display/DLSecondDisplayManager", typeof (DLSecondDisplayManager));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points the base class at this sealed class's own JNI class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code cannot construct one; it only wraps an existing Java
		/// reference, such as the one getInstance returns.
		/// </summary>
		internal DLSecondDisplayManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='getAllowedPackages' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAllowedPackages", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> AllowedPackages {
			get {
				// Each read calls getAllowedPackages again and wraps the returned java.util.List
				// in a new JavaList, taking over its local reference; cache the result if it is
				// read in a loop.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAllowedPackages.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='getInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getInstance", "()Lcom/velrara/device/display/DLSecondDisplayManager;", "")]
		public static unsafe global::Com.Velrara.Device.Display.DLSecondDisplayManager Instance {
			get {
				// Static call with no arguments. Every read asks Java for the instance, and
				// GetObject consumes the returned local reference while mapping it to a managed
				// peer.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Display.DLSecondDisplayManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/velrara/device/display/DLSecondDisplayManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='isSecondDisplayAvailable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isSecondDisplayAvailable", "()Z", "")]
		public unsafe bool IsSecondDisplayAvailable {
			get {
				// Not cached: each read is a fresh JNI call, so the value reflects the Java
				// object's state at that moment.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSecondDisplayAvailable.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='isSecondDisplayEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isSecondDisplayEnabled", "()Z", "")]
		public unsafe bool IsSecondDisplayEnabled {
			get {
				// Read separately from IsSecondDisplayAvailable; each one is its own Java call.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSecondDisplayEnabled.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='getNewAppEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNewAppEnabled", "()Z", "")]
		public unsafe bool NewAppEnabled {
			get {
				// Reads the flag that SetNewAppEnabled writes.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getNewAppEnabled.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='addPackage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addPackage", "(Ljava/lang/String;)Z", "")]
		public unsafe bool AddPackage (string? packageName)
		{
			// Local reference for the name. The finally deletes it even if the Java call throws,
			// so repeated calls don't pile up local references.
			var native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// The bool is the Java method's own result; what false means is decided on the
				// Java side.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("addPackage.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='isPackageAllowed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isPackageAllowed", "(Ljava/lang/String;)Z", "")]
		public unsafe bool IsPackageAllowed (string? packageName)
		{
			var native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Same conversion and cleanup as AddPackage; only the Java method called differs.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPackageAllowed.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='removePackage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removePackage", "(Ljava/lang/String;)Z", "")]
		public unsafe bool RemovePackage (string? packageName)
		{
			var native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Removal mirrors AddPackage: same String handling, and the Java result is
				// returned as is.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("removePackage.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='setNewAppEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setNewAppEnabled", "(Z)Z", "")]
		public unsafe bool SetNewAppEnabled (bool isEnabled)
		{
			// A bool is passed by value, so no reference is created and no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEnabled);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("setNewAppEnabled.(Z)Z", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.display']/class[@name='DLSecondDisplayManager']/method[@name='setSecondDisplayEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setSecondDisplayEnabled", "(Z)Z", "")]
		public unsafe bool SetSecondDisplayEnabled (bool enable)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			// Returns the Java method's boolean; IsSecondDisplayEnabled can be read afterwards to
			// see the current state.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("setSecondDisplayEnabled.(Z)Z", this, __args);
		}
	}
}
