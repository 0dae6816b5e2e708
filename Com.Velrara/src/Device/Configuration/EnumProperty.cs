/*
 * Managed peer of a generic Java Property subclass whose type parameter is a Java enum. Besides
 * the int constructor it exposes getEnum, which returns a java.lang.Class. Enum is virtual, and
 * the handler pair below lets Java calls to getEnum reach a managed override: the runtime asks
 * GetGetEnumHandler for a delegate, and that delegate runs n_GetEnum.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnumProperty']"
	[Register ("com/velrara/device/configuration/EnumProperty", DoNotGenerateAcw=true)]
	[JavaTypeParameters (new string[]{"E extends java.lang.Enum<E>"})]
	public class EnumProperty : global::Com.Velrara.Device.Configuration.Property {
		// Per-class member table; new hides Property's table so handles and calls resolve against
		// this Java class.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/EnumProperty", typeof (EnumProperty));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EnumProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnumProperty']/constructor[@name='EnumProperty' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe EnumProperty (int index) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Cached native callback, built on the first GetGetEnumHandler call and reused after that.
		static Delegate? cb_getEnum;
#pragma warning disable 0169
		static Delegate GetGetEnumHandler ()
		{
			if (cb_getEnum == null)
				cb_getEnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnum);
			return cb_getEnum;
		}

		static IntPtr n_GetEnum (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver. DoNotTransfer is used because
			// native__this belongs to the calling JVM frame and must not be deleted here.
			global::Com.Velrara.Device.Configuration.EnumProperty __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnumProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed Enum, possibly an override, and returns a new local reference that
			// the JVM takes as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.Enum);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnumProperty']/method[@name='getEnum' and count(parameter)=0]"
		[Register ("getEnum", "()Ljava/lang/Class;", "GetGetEnumHandler")]
		public virtual unsafe global::Java.Lang.Class? Enum {
			get {
				const string __id = "getEnum.()Ljava/lang/Class;";
				// The "name.signature" id selects the Java method; the call returns a local
				// reference to the Class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject consume that local reference while producing or
				// reusing the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
