/*
 * Wraps the Java class com/velrara/device/configuration/UsbHostWhitelisting as a managed type
 * holding a list of UsbWhitelistedDevice entries. Its members read the list, add one device or a
 * whole list, clear it, look up an entry by vid and pid, and remove one entry. Each public member
 * packs its arguments into JNI values, calls the Java method of the same name through the shared
 * _members table, and converts the result back. Each member also has a static n_ method and a
 * cached delegate, so Java can call into an override when a managed subclass replaces that member.
 * Temporary list references are deleted and arguments kept alive in finally blocks, so cleanup
 * happens even when the Java call throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='UsbHostWhitelisting']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/UsbHostWhitelisting", DoNotGenerateAcw=true)]
	public class UsbHostWhitelisting : global::Com.Velrara.Device.Configuration.SerializableBlob {
		/// <summary>
		/// JNI class handle taken from _members; it hides the base member so this type reports its
		/// own Java class rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Accessor for instance state.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", Justification = "Required to satisfy API Analyzer. Parameters used by some consumers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that this
		/// binding stands for, both read from the same _members table as every call below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected UsbHostWhitelisting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/UsbHostWhitelisting", typeof (UsbHostWhitelisting));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UsbHostWhitelisting () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is being attached to a Java object that already
			// exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Order matters here: first the Java object for the runtime type is allocated, then
			// its local reference becomes this peer's handle, and only then does the Java
			// no-argument constructor run.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe UsbHostWhitelisting (global::System.Collections.Generic.IList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice> devices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a temporary Java list local reference that the
			// constructor argument points at. The finally block deletes it once construction has
			// finished or thrown.
			var native_devices = global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice>.ToLocalJniHandle (devices);
			try {
				// One stack slot, matching the single List parameter in the (Ljava/util/List;)V
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_devices);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_devices);
				// Keeps devices reachable until the Java constructor has returned, so it cannot be
				// collected mid-call.
				global::System.GC.KeepAlive (devices);
			}
		}

		/// <summary>
		/// Delegate for n_GetWhitelistedDevices, created on first request and then reused for every
		/// later request.
		/// </summary>
		static Delegate cb_getWhitelistedDevices;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WhitelistedDevices; the runtime asks it for the
		/// delegate to bind to the Java method when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetWhitelistedDevicesHandler ()
		{
			if (cb_getWhitelistedDevices == null)
				cb_getWhitelistedDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWhitelistedDevices);
			return cb_getWhitelistedDevices;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer without taking over the caller's
		/// reference, reads WhitelistedDevices so any managed override runs, and returns a new
		/// local Java list reference for the Java caller.
		/// </summary>
		static IntPtr n_GetWhitelistedDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.UsbHostWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbHostWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice>.ToLocalJniHandle (__this.WhitelistedDevices);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='UsbHostWhitelisting']/method[@name='getWhitelistedDevices' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice> WhitelistedDevices {
			[global::Android.Runtime.Register ("getWhitelistedDevices", "()Ljava/util/List;", "GetGetWhitelistedDevicesHandler")]
			get {
				// JNI lookup key: the Java method name followed by its signature, which takes no
				// parameters and returns java.util.List.
				const string __id = "getWhitelistedDevices.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The JavaList wrapper takes over the returned local reference (TransferLocalRef),
				// so no separate delete is needed.
				return global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_add_Lcom_velrara_device_configuration_UsbWhitelistedDevice_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_velrara_device_configuration_UsbWhitelistedDevice_Handler ()
		{
			if (cb_add_Lcom_velrara_device_configuration_UsbWhitelistedDevice_ == null)
				cb_add_Lcom_velrara_device_configuration_UsbWhitelistedDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcom_velrara_device_configuration_UsbWhitelistedDevice_);
			return cb_add_Lcom_velrara_device_configuration_UsbWhitelistedDevice_;
		}

		/// <summary>
		/// Called from Java for add(UsbWhitelistedDevice). Both references stay owned by the caller
		/// (DoNotTransfer), and the device is resolved to its managed peer before the virtual Add
		/// runs.
		/// </summary>
		static void n_Add_Lcom_velrara_device_configuration_UsbWhitelistedDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_usbWhitelistedDevice)
		{
			global::Com.Velrara.Device.Configuration.UsbHostWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbHostWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice usbWhitelistedDevice = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice> (native_usbWhitelistedDevice, JniHandleOwnership.DoNotTransfer);
			__this.Add (usbWhitelistedDevice);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='UsbHostWhitelisting']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.velrara.device.configuration.UsbWhitelistedDevice']]"
		[global::Android.Runtime.Register ("add", "(Lcom/velrara/device/configuration/UsbWhitelistedDevice;)V", "GetAdd_Lcom_velrara_device_configuration_UsbWhitelistedDevice_Handler")]
		public virtual unsafe void Add (global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice usbWhitelistedDevice)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device is passed to Java as a null reference (IntPtr.Zero) instead of
				// raising an error on the managed side.
				__args [0] = new JniArgumentValue (usbWhitelistedDevice == null ? IntPtr.Zero : ((global::Java.Lang.Object) usbWhitelistedDevice).Handle);
				const string __id = "add.(Lcom/velrara/device/configuration/UsbWhitelistedDevice;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle went into the argument slot, so the device object is kept
				// alive until the Java call returns.
				global::System.GC.KeepAlive (usbWhitelistedDevice);
			}
		}

		static Delegate cb_add_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the list overload of add; its delegate is cached in cb_add_Ljava_util_List_
		/// the same way as the single-device handler.
		/// </summary>
		static Delegate GetAdd_Ljava_util_List_Handler ()
		{
			if (cb_add_Ljava_util_List_ == null)
				cb_add_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Ljava_util_List_);
			return cb_add_Ljava_util_List_;
		}

		static void n_Add_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_usbWhitelistedDevices)
		{
			global::Com.Velrara.Device.Configuration.UsbHostWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbHostWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list without taking ownership, so the Add override sees the
			// same list object that Java passed in.
			global::System.Collections.Generic.IList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice> usbWhitelistedDevices = global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice>.FromJniHandle (native_usbWhitelistedDevices, JniHandleOwnership.DoNotTransfer);
			__this.Add (usbWhitelistedDevices);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='UsbHostWhitelisting']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("add", "(Ljava/util/List;)V", "GetAdd_Ljava_util_List_Handler")]
		public virtual unsafe void Add (global::System.Collections.Generic.IList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice> usbWhitelistedDevices)
		{
			// The managed list becomes a temporary Java list local reference. The finally block
			// deletes it and keeps the managed list alive whether or not the Java add throws.
			var native_usbWhitelistedDevices = global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice>.ToLocalJniHandle (usbWhitelistedDevices);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_usbWhitelistedDevices);
				const string __id = "add.(Ljava/util/List;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_usbWhitelistedDevices);
				global::System.GC.KeepAlive (usbWhitelistedDevices);
			}
		}

		/// <summary>
		/// Delegate for n_Clear, built on the first GetClearHandler call and reused afterwards.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-side entry for clear(): it resolves the peer without taking ownership and runs the
		/// virtual Clear, which may be a managed override.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.UsbHostWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbHostWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='UsbHostWhitelisting']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// The argument pointer is null because the ()V signature takes no parameters.
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_get_II;
#pragma warning disable 0169
		static Delegate GetGet_IIHandler ()
		{
			if (cb_get_II == null)
				cb_get_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Get_II);
			return cb_get_II;
		}

		/// <summary>
		/// Java-side entry for get(II). It passes vid and pid through unchanged and returns a new
		/// local reference to the found device, or a zero handle when the managed Get returns null.
		/// </summary>
		static IntPtr n_Get_II (IntPtr jnienv, IntPtr native__this, int vid, int pid)
		{
			global::Com.Velrara.Device.Configuration.UsbHostWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbHostWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (vid, pid));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='UsbHostWhitelisting']/method[@name='get' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("get", "(II)Lcom/velrara/device/configuration/UsbWhitelistedDevice;", "GetGet_IIHandler")]
		public virtual unsafe global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice Get (int vid, int pid)
		{
			const string __id = "get.(II)Lcom/velrara/device/configuration/UsbWhitelistedDevice;";
			// Two int slots in the order of the (II) signature, vid first and pid second; swapping
			// them would look up a different entry, e.g. (vid 1, pid 2) would become (1 as pid, 2
			// as vid).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (vid);
			__args [1] = new JniArgumentValue (pid);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the wrapper own the returned local reference; a null Java
			// result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_remove_Lcom_velrara_device_configuration_UsbWhitelistedDevice_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_velrara_device_configuration_UsbWhitelistedDevice_Handler ()
		{
			if (cb_remove_Lcom_velrara_device_configuration_UsbWhitelistedDevice_ == null)
				cb_remove_Lcom_velrara_device_configuration_UsbWhitelistedDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Lcom_velrara_device_configuration_UsbWhitelistedDevice_);
			return cb_remove_Lcom_velrara_device_configuration_UsbWhitelistedDevice_;
		}

		/// <summary>
		/// Java-side entry for remove. It resolves both peers without taking ownership and returns
		/// the bool produced by the virtual Remove.
		/// </summary>
		static bool n_Remove_Lcom_velrara_device_configuration_UsbWhitelistedDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_usbWhitelistedDevice)
		{
			global::Com.Velrara.Device.Configuration.UsbHostWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbHostWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice usbWhitelistedDevice = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice> (native_usbWhitelistedDevice, JniHandleOwnership.DoNotTransfer);
			return __this.Remove (usbWhitelistedDevice);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='UsbHostWhitelisting']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.velrara.device.configuration.UsbWhitelistedDevice']]"
		[global::Android.Runtime.Register ("remove", "(Lcom/velrara/device/configuration/UsbWhitelistedDevice;)Z", "GetRemove_Lcom_velrara_device_configuration_UsbWhitelistedDevice_Handler")]
		public virtual unsafe bool Remove (global::Com.Velrara.Device.Configuration.UsbWhitelistedDevice usbWhitelistedDevice)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in Add, a null device is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (usbWhitelistedDevice == null ? IntPtr.Zero : ((global::Java.Lang.Object) usbWhitelistedDevice).Handle);
				const string __id = "remove.(Lcom/velrara/device/configuration/UsbWhitelistedDevice;)Z";
				// The Java method's boolean result is returned as-is; the managed side adds no
				// check of its own on whether the device was present.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (usbWhitelistedDevice);
			}
		}

	}
}
