/*
 * Exposes a Java class to .NET by forwarding each constructor, property and method over JNI. Each
 * member builds its JNI arguments, calls the Java member named by a "name.signature" id through
 * the shared _members table, converts the result back to .NET types and releases the temporary
 * local references it made. Each overridable member also has a static n_ callback and a lazily
 * cached delegate, named in its Register attribute, so that Java calls can reach an override in a
 * managed subclass. The nested IdentifierType wraps a Java enum whose constants are read from
 * static fields when requested.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/BluetoothSilentPairingWhitelisting", DoNotGenerateAcw=true)]
	public class BluetoothSilentPairingWhitelisting : global::Com.Velrara.Device.Configuration.SerializableBlob {

		/// <summary>
		/// Hides the base class_ref, so code that names this type gets the JNI class handle that
		/// _members resolved for this Java class, not the handle of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object machinery send instance calls, field access and peer
		/// creation through this class's member table instead of the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class handle for this level of the hierarchy. The base class reads it
		/// together with ThresholdType to know which Java class and managed type this level
		/// matches.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. It is the type that was given to _members
		/// when the table was created.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object must be represented by a managed instance. With
		/// TransferLocalRef the wrapper takes over the passed reference and releases it; with
		/// DoNotTransfer the caller's reference is left alone.
		/// </summary>
		protected BluetoothSilentPairingWhitelisting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor, "()V". The base call
		/// passes IntPtr.Zero, so no Java object is bound yet and the body creates one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BluetoothSilentPairingWhitelisting () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object is being built as the peer of a
			// Java object that already exists. Stopping here keeps a second Java instance from
			// being made for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the fixed class lets a managed subclass get an
			// instance of its own Java counterpart. Construction is split into a start step and a
			// finish step so the handle can be attached to this instance between them.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper take over the local reference from the start
			// step, so that reference must not also be deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments as the start step; the
			// two calls must match.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Creates the Java object from a dictionary, passed as a java.util.Map from string to
		/// IdentifierType. This is the same shape that Get returns.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe BluetoothSilentPairingWhitelisting (global::System.Collections.Generic.IDictionary<string, global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType> value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed dictionary into a Java Map local reference, which becomes the
			// single constructor argument.
			IntPtr native_value = JavaDictionary<string, global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType>.ToLocalJniHandle (value);
			try {
				// One JNI argument slot on the stack holds the Map reference. The same pointer
				// goes to both construction steps.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				// The Map reference is only needed during construction. It is released in finally,
				// on success or exception, so the thread's local reference table does not grow
				// with each call.
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps the managed dictionary from being collected before the Java constructor
				// call has finished with its converted form.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getByMac. It stays null until
		/// GetGetByMacHandler first runs.
		/// </summary>
		static Delegate cb_getByMac;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ByMac, so the runtime finds it by name when a managed
		/// subclass overrides ByMac. It wraps n_GetByMac in a delegate the first time and returns
		/// the cached one on later calls.
		/// </summary>
		static Delegate GetGetByMacHandler ()
		{
			if (cb_getByMac == null)
				cb_getByMac = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetByMac);
			return cb_getByMac;
		}

		/// <summary>
		/// Runs when Java calls getByMac on an object whose managed peer overrides it. It finds the
		/// managed peer, reads the possibly overridden ByMac, and hands the list back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetByMac (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference comes from the Java caller for the length
			// of the call and is not owned by managed code.
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// After the native method returns, Java owns the local reference returned here.
			return JavaList<string>.ToLocalJniHandle (__this.ByMac);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the list from the Java getter getByMac. Its signature "()Ljava/util/List;" means
		/// no parameters and a java.util.List result, exposed here as IList&lt;string&gt;.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> ByMac {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='getByMac' and count(parameter)=0]"
			[Register ("getByMac", "()Ljava/util/List;", "GetGetByMacHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature. _members uses it
				// to look up the Java method.
				const string __id = "getByMac.()Ljava/util/List;";
				try {

					// Calls through Java virtual dispatch with no arguments, so an override in a
					// Java subclass is honored.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the list wrapper,
					// which then owns it.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same role as cb_getByMac, for getByName.
		/// </summary>
		static Delegate cb_getByName;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute of ByName. It creates the wrapper delegate
		/// for n_GetByName only on first use.
		/// </summary>
		static Delegate GetGetByNameHandler ()
		{
			if (cb_getByName == null)
				cb_getByName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetByName);
			return cb_getByName;
		}

		/// <summary>
		/// Java-to-managed path for getByName. It works like n_GetByMac but reads ByName.
		/// </summary>
		static IntPtr n_GetByName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.ByName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same call and conversion path as ByMac, calling the Java getter getByName.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> ByName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='getByName' and count(parameter)=0]"
			[Register ("getByName", "()Ljava/util/List;", "GetGetByNameHandler")]
			get {
				const string __id = "getByName.()Ljava/util/List;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same role as cb_getByMac, for getByOui.
		/// </summary>
		static Delegate cb_getByOui;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute of ByOui. It builds the n_GetByOui delegate
		/// once.
		/// </summary>
		static Delegate GetGetByOuiHandler ()
		{
			if (cb_getByOui == null)
				cb_getByOui = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetByOui);
			return cb_getByOui;
		}

		/// <summary>
		/// Java-to-managed path for getByOui. It reads the possibly overridden ByOui and returns it
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_GetByOui (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.ByOui);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same call and conversion path as ByMac, calling the Java getter getByOui.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> ByOui {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='getByOui' and count(parameter)=0]"
			[Register ("getByOui", "()Ljava/util/List;", "GetGetByOuiHandler")]
			get {
				const string __id = "getByOui.()Ljava/util/List;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of addByMac. Its shape is JNIEnv, this and a string
		/// reference in, bool out.
		/// </summary>
		static Delegate cb_addByMac_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of AddByMac. It creates the wrapper around
		/// n_AddByMac once.
		/// </summary>
		static Delegate GetAddByMac_Ljava_lang_String_Handler ()
		{
			if (cb_addByMac_Ljava_lang_String_ == null)
				cb_addByMac_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddByMac_Ljava_lang_String_);
			return cb_addByMac_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, runs the possibly overridden AddByMac, and returns
		/// its bool to Java.
		/// </summary>
		static bool n_AddByMac_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddress)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string reference belongs to the Java caller. Only its
			// characters are read into a new .NET string.
			string macAddress = JNIEnv.GetString (native_macAddress, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddByMac (macAddress);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='addByMac' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addByMac", "(Ljava/lang/String;)Z", "GetAddByMac_Ljava_lang_String_Handler")]
		public virtual unsafe bool AddByMac (string macAddress)
		{
			// Example: "addByMac.(Ljava/lang/String;)Z" names addByMac, which takes one String and
			// returns a boolean (Z).
			const string __id = "addByMac.(Ljava/lang/String;)Z";
			// Makes a Java string local reference from macAddress to pass as the only argument.
			IntPtr native_macAddress = JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_macAddress);
				// Returns the Java method's boolean unchanged. What true or false means is decided
				// on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Released in finally, so the string reference is freed even if the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_macAddress);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of addByName, with the same shape as the addByMac
		/// delegate.
		/// </summary>
		static Delegate cb_addByName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of AddByName. It builds the wrapper around
		/// n_AddByName_Ljava_lang_String_ on first use.
		/// </summary>
		static Delegate GetAddByName_Ljava_lang_String_Handler ()
		{
			if (cb_addByName_Ljava_lang_String_ == null)
				cb_addByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddByName_Ljava_lang_String_);
			return cb_addByName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the device name from Java without taking its reference, then runs the possibly
		/// overridden AddByName.
		/// </summary>
		static bool n_AddByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddByName (deviceName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='addByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addByName", "(Ljava/lang/String;)Z", "GetAddByName_Ljava_lang_String_Handler")]
		public virtual unsafe bool AddByName (string deviceName)
		{
			// Same signature shape as addByMac: one String in, boolean out.
			const string __id = "addByName.(Ljava/lang/String;)Z";
			// The Java string must exist before the call and is deleted in finally below.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				// The result is whatever boolean the Java addByName returns.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of addByOui.
		/// </summary>
		static Delegate cb_addByOui_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of AddByOui. It creates the wrapper once.
		/// </summary>
		static Delegate GetAddByOui_Ljava_lang_String_Handler ()
		{
			if (cb_addByOui_Ljava_lang_String_ == null)
				cb_addByOui_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddByOui_Ljava_lang_String_);
			return cb_addByOui_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and forwards it to the possibly overridden AddByOui.
		/// </summary>
		static bool n_AddByOui_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ouiIdentifier)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ouiIdentifier = JNIEnv.GetString (native_ouiIdentifier, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddByOui (ouiIdentifier);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='addByOui' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addByOui", "(Ljava/lang/String;)Z", "GetAddByOui_Ljava_lang_String_Handler")]
		public virtual unsafe bool AddByOui (string ouiIdentifier)
		{
			// Same signature shape as addByMac, with the Java method addByOui.
			const string __id = "addByOui.(Ljava/lang/String;)Z";
			IntPtr native_ouiIdentifier = JNIEnv.NewString (ouiIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ouiIdentifier);
				// One String argument, boolean result passed through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the argument string on every exit path.
				JNIEnv.DeleteLocalRef (native_ouiIdentifier);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of clear. It is an Action because clear returns void.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of Clear. It builds the wrapper once.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Forwards a Java clear call to the possibly overridden managed Clear. Nothing is returned
		/// to Java.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// "()V" means no parameters and no result, so there are no arguments to build and
			// nothing to release.
			const string __id = "clear.()V";
			try {
				// Runs through Java virtual dispatch, so a Java subclass override of clear runs
				// instead of the base method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of get.
		/// </summary>
		static Delegate cb_get;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of Get. It creates the wrapper around n_Get on
		/// first use.
		/// </summary>
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Converts the dictionary from the possibly overridden Get() into a Java Map local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType>.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/util/Map;", "GetGetHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType> Get ()
		{
			// "()Ljava/util/Map;" means no parameters and a java.util.Map result.
			const string __id = "get.()Ljava/util/Map;";
			try {

				// Gets the Map as a local reference that the next line takes over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Map as an IDictionary with string keys and IdentifierType values.
				// TransferLocalRef makes the wrapper own the reference.
				return JavaDictionary<string, global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of hasByMac.
		/// </summary>
		static Delegate cb_hasByMac_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of HasByMac. It builds the wrapper once.
		/// </summary>
		static Delegate GetHasByMac_Ljava_lang_String_Handler ()
		{
			if (cb_hasByMac_Ljava_lang_String_ == null)
				cb_hasByMac_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasByMac_Ljava_lang_String_);
			return cb_hasByMac_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the address string and returns the bool from the possibly overridden HasByMac
		/// to Java.
		/// </summary>
		static bool n_HasByMac_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddress)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string macAddress = JNIEnv.GetString (native_macAddress, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasByMac (macAddress);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='hasByMac' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasByMac", "(Ljava/lang/String;)Z", "GetHasByMac_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasByMac (string macAddress)
		{
			// One String in, boolean out, as in addByMac.
			const string __id = "hasByMac.(Ljava/lang/String;)Z";
			IntPtr native_macAddress = JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_macAddress);
				// The result comes straight from the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the temporary Java string whatever the outcome.
				JNIEnv.DeleteLocalRef (native_macAddress);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of hasByName.
		/// </summary>
		static Delegate cb_hasByName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of HasByName. It creates the wrapper on first
		/// use.
		/// </summary>
		static Delegate GetHasByName_Ljava_lang_String_Handler ()
		{
			if (cb_hasByName_Ljava_lang_String_ == null)
				cb_hasByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasByName_Ljava_lang_String_);
			return cb_hasByName_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java hasByName call with its converted name to the managed HasByName.
		/// </summary>
		static bool n_HasByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasByName (deviceName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='hasByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasByName", "(Ljava/lang/String;)Z", "GetHasByName_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasByName (string deviceName)
		{
			// Same one-String, boolean-result shape as the other lookups.
			const string __id = "hasByName.(Ljava/lang/String;)Z";
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				// Returns the Java method's answer without changing it.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the argument string on every exit path.
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of hasByOui.
		/// </summary>
		static Delegate cb_hasByOui_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of HasByOui. It builds the wrapper once.
		/// </summary>
		static Delegate GetHasByOui_Ljava_lang_String_Handler ()
		{
			if (cb_hasByOui_Ljava_lang_String_ == null)
				cb_hasByOui_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasByOui_Ljava_lang_String_);
			return cb_hasByOui_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and forwards it to the possibly overridden HasByOui.
		/// </summary>
		static bool n_HasByOui_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ouiIdentifier)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ouiIdentifier = JNIEnv.GetString (native_ouiIdentifier, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasByOui (ouiIdentifier);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='hasByOui' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasByOui", "(Ljava/lang/String;)Z", "GetHasByOui_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasByOui (string ouiIdentifier)
		{
			// One String in, boolean out.
			const string __id = "hasByOui.(Ljava/lang/String;)Z";
			IntPtr native_ouiIdentifier = JNIEnv.NewString (ouiIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ouiIdentifier);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the argument string after the call or after an exception.
				JNIEnv.DeleteLocalRef (native_ouiIdentifier);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of hasDevice. It takes two string references, hence the
		/// five-parameter Func.
		/// </summary>
		static Delegate cb_hasDevice_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of HasDevice. It creates the wrapper once.
		/// </summary>
		static Delegate GetHasDevice_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_hasDevice_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_hasDevice_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HasDevice_Ljava_lang_String_Ljava_lang_String_);
			return cb_hasDevice_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings, in the order Java passed them, before calling the possibly
		/// overridden HasDevice.
		/// </summary>
		static bool n_HasDevice_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddress, IntPtr native_deviceName)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string macAddress = JNIEnv.GetString (native_macAddress, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasDevice (macAddress, deviceName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='hasDevice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("hasDevice", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetHasDevice_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasDevice (string macAddress, string deviceName)
		{
			// "(Ljava/lang/String;Ljava/lang/String;)Z" means two String parameters and a boolean
			// result.
			const string __id = "hasDevice.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_macAddress = JNIEnv.NewString (macAddress);
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				// Two argument slots whose order must match the signature: macAddress first,
				// deviceName second. Swapping them would send each value to the other parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_macAddress);
				__args [1] = new JniArgumentValue (native_deviceName);
				// The result is whatever boolean the Java hasDevice returns for the pair.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both temporary strings are released, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_macAddress);
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of removeByMac.
		/// </summary>
		static Delegate cb_removeByMac_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of RemoveByMac. It builds the wrapper once.
		/// </summary>
		static Delegate GetRemoveByMac_Ljava_lang_String_Handler ()
		{
			if (cb_removeByMac_Ljava_lang_String_ == null)
				cb_removeByMac_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveByMac_Ljava_lang_String_);
			return cb_removeByMac_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java removeByMac call to the possibly overridden RemoveByMac and returns its
		/// bool.
		/// </summary>
		static bool n_RemoveByMac_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddress)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string macAddress = JNIEnv.GetString (native_macAddress, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveByMac (macAddress);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='removeByMac' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeByMac", "(Ljava/lang/String;)Z", "GetRemoveByMac_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveByMac (string macAddress)
		{
			// One String in, boolean out.
			const string __id = "removeByMac.(Ljava/lang/String;)Z";
			IntPtr native_macAddress = JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_macAddress);
				// Passes the Java method's boolean back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the argument string on every exit path.
				JNIEnv.DeleteLocalRef (native_macAddress);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of removeByName.
		/// </summary>
		static Delegate cb_removeByName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of RemoveByName. It creates the wrapper once.
		/// </summary>
		static Delegate GetRemoveByName_Ljava_lang_String_Handler ()
		{
			if (cb_removeByName_Ljava_lang_String_ == null)
				cb_removeByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveByName_Ljava_lang_String_);
			return cb_removeByName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the name argument and runs the possibly overridden RemoveByName.
		/// </summary>
		static bool n_RemoveByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveByName (deviceName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='removeByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeByName", "(Ljava/lang/String;)Z", "GetRemoveByName_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveByName (string deviceName)
		{
			// Same one-String, boolean-result shape as removeByMac.
			const string __id = "removeByName.(Ljava/lang/String;)Z";
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the temporary Java string after the call.
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of removeByOui.
		/// </summary>
		static Delegate cb_removeByOui_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of RemoveByOui. It builds the wrapper once.
		/// </summary>
		static Delegate GetRemoveByOui_Ljava_lang_String_Handler ()
		{
			if (cb_removeByOui_Ljava_lang_String_ == null)
				cb_removeByOui_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveByOui_Ljava_lang_String_);
			return cb_removeByOui_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and forwards it to the possibly overridden RemoveByOui.
		/// </summary>
		static bool n_RemoveByOui_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ouiIdentifier)
		{
			global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ouiIdentifier = JNIEnv.GetString (native_ouiIdentifier, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveByOui (ouiIdentifier);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/method[@name='removeByOui' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeByOui", "(Ljava/lang/String;)Z", "GetRemoveByOui_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveByOui (string ouiIdentifier)
		{
			// One String in, boolean out.
			const string __id = "removeByOui.(Ljava/lang/String;)Z";
			IntPtr native_ouiIdentifier = JNIEnv.NewString (ouiIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ouiIdentifier);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the argument string whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_ouiIdentifier);
			}
		}

		/// <summary>
		/// One member table for this class, keyed by its JNI class name. Every constructor,
		/// property, method and class handle above goes through it to look up Java members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/BluetoothSilentPairingWhitelisting", typeof (BluetoothSilentPairingWhitelisting));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/enum[@name='BluetoothSilentPairingWhitelisting.IdentifierType']"
		[global::Android.Runtime.Register ("com/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType", DoNotGenerateAcw=true)]
		public sealed class IdentifierType : global::Java.Lang.Enum {

			/// <summary>
			/// Separate member table for the nested enum. The "$" in its JNI name marks a nested
			/// Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType", typeof (IdentifierType));

			/// <summary>
			/// The Java constant MAC_ADDRESS. It is read from the Java static field each time the
			/// property is accessed.
			/// </summary>
			[Register ("MAC_ADDRESS")]
			public static global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType MacAddress {
				get {
					// The field id is the field name, a dot, then its type signature.
					// TransferLocalRef lets the returned wrapper own the reference from the field
					// read.
					return Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType> (_members.StaticFields.GetObjectValue ("MAC_ADDRESS.Lcom/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java constant NAME, read from its static field on each access.
			/// </summary>
			[Register ("NAME")]
			public static global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType Name {
				get {
					return Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType> (_members.StaticFields.GetObjectValue ("NAME.Lcom/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java constant OUI, read from its static field on each access.
			/// </summary>
			[Register ("OUI")]
			public static global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType Oui {
				get {
					return Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType> (_members.StaticFields.GetObjectValue ("OUI.Lcom/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the inherited class_ref, so code naming this type gets the enum's own JNI
			/// class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs base-class calls for enum instances to the enum's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for the enum, paired with ThresholdType.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass for the enum.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so instances come only from existing Java handles, as in the properties,
			/// ValueOf and Values.
			/// </summary>
			internal IdentifierType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/enum[@name='BluetoothSilentPairingWhitelisting.IdentifierType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType;", "")]
			public static unsafe global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType ValueOf (string name)
			{
				// Calls the enum's static valueOf. A Java enum's valueOf matches the exact
				// constant name, for example "MAC_ADDRESS" and not "MacAddress", and throws
				// IllegalArgumentException when no constant has that name.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call with no instance, so only the argument array is passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned constant and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string after the lookup, whether it succeeded or threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BluetoothSilentPairingWhitelisting']/enum[@name='BluetoothSilentPairingWhitelisting.IdentifierType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType;", "")]
			public static unsafe global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType[] Values ()
			{
				// Calls the static values, which returns the constants in the order the Java enum
				// declares them.
				const string __id = "values.()[Lcom/velrara/device/configuration/BluetoothSilentPairingWhitelisting$IdentifierType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray converts the Java array into elements of the given managed type.
					// The cast is needed because GetArray returns a plain Array.
					return (global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.BluetoothSilentPairingWhitelisting.IdentifierType));
				} finally {
				}
			}

		}
	}
}
