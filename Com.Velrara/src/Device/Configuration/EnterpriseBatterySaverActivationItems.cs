/*
 * Exposes Java classes to managed code through JNI: a container of activation items; the items
 * themselves, each with a name, profile name, type and string parameter map; a fluent builder for
 * items; a builder that collects items into a container; and a Java enum of item types. Each
 * managed call finds its Java method or field through a per-class static _members table using a
 * name-plus-signature id, marshals the arguments, invokes Java and wraps the returned reference.
 * Calls from Java arrive at static n_ methods, whose delegates are created lazily by handler
 * methods named in Register attributes. Builder methods return a Builder, so calls chain until
 * Build.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems", DoNotGenerateAcw=true)]
	public class EnterpriseBatterySaverActivationItems : global::Com.Velrara.Device.Configuration.SerializableBlob {
		/// <summary>
		/// Static handle to this Java class, taken from the peer-type entry of _members;
		/// ThresholdClass below returns it. The new modifier hides any inherited class_ref, so code
		/// in this assembly that names this class's class_ref gets this class and not
		/// SerializableBlob's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// The value is read through _members, a static readonly field, so the field
				// initializer has always run before this getter can return.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// DebuggerBrowsable Never and EditorBrowsable Never keep this runtime plumbing out of
		/// debugger views and code completion; the member stays public and callable.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own table, so the inherited Java.Lang.Object helpers look up
			// members on this Java class and not on the base class.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and which managed
		/// type this binding stands for; both must agree with the class name given to _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, exposed through the base class's override point.
			get { return class_ref; }
		}

		/// <summary>
		/// Hidden like the members above; the base object reads it, and ordinary callers should
		/// not.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof passed to XAPeerMembers below, so this stays
			// EnterpriseBatterySaverActivationItems even for an instance of a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime uses it when a JNI reference of
		/// this class has to become a managed object, as the GetObject calls in this file do. The
		/// transfer value decides whether this wrapper takes over the passed reference or leaves it
		/// with the caller.
		/// </summary>
		protected EnterpriseBatterySaverActivationItems (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class lookup table keyed by the JNI class name, with slashes in place of dots; every
		/// constructor and method id used in this class is resolved through it. If the name does
		/// not match the Java class exactly, each lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems", typeof (EnterpriseBatterySaverActivationItems));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems']/constructor[@name='EnterpriseBatterySaverActivationItems' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EnterpriseBatterySaverActivationItems () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call left the handle as IntPtr.Zero, so a non-zero handle here means one
			// was attached before this body ran, for example when the Java object exists first;
			// returning then avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// No argument references are created for a no-argument constructor, so the finally
			// block has nothing to release.
			try {
				// Holds the new object's reference only until SetHandle takes it over.
				JniObjectReference reference;
				// Passing GetType() instead of a fixed type lets a managed subclass get its own
				// Java peer class; the ()V signature selects the no-argument Java constructor.
				reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper, which keeps its own
				// reference and releases the local one, so reference must not be deleted again
				// afterwards.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation begun by StartCreateInstance; the handle is set
				// between the two steps so the Java object is already linked to this wrapper when
				// construction finishes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getActivationItems; it stays null until the
		/// runtime first asks the handler below for it.
		/// </summary>
		static Delegate cb_getActivationItems;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on the
		/// ActivationItems getter, so no C# code calls it. The first call creates the delegate;
		/// later calls return the cached one.
		/// </summary>
		static Delegate GetGetActivationItemsHandler ()
		{
			// CreateDelegate wraps n_GetActivationItems in the runtime's handling for calls that
			// come from Java; the _JniMarshal_PP_L cast fixes its shape as environment pointer and
			// object pointer in, object reference out.
			if (cb_getActivationItems == null)
				cb_getActivationItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivationItems);
			// Returning the same delegate each time keeps it reachable from a static field for as
			// long as Java may call it.
			return cb_getActivationItems;
		}

		/// <summary>
		/// Entry point when Java calls getActivationItems on an object whose managed class
		/// overrides ActivationItems. It finds the managed wrapper for native__this and returns the
		/// list as a new local reference, which becomes Java's return value.
		/// </summary>
		static IntPtr n_GetActivationItems (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the wrapper
			// must not release it.
			global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property means a managed override supplies the list Java sees;
			// ToLocalJniHandle turns the managed IList into a java.util.List reference.
			return Android.Runtime.JavaList<EnterpriseBatterySaverActivationItems.ActivationItem>.ToLocalJniHandle (__this.ActivationItems);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of setActivationItems, filled on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_setActivationItems_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ActivationItems setter; the _JniMarshal_PPL_V
		/// shape takes one object reference and returns nothing.
		/// </summary>
		static Delegate GetSetActivationItems_Ljava_util_List_Handler ()
		{
			// Created once on the first request, then reused.
			if (cb_setActivationItems_Ljava_util_List_ == null)
				cb_setActivationItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActivationItems_Ljava_util_List_);
			return cb_setActivationItems_Ljava_util_List_;
		}

		/// <summary>
		/// Runs when Java calls setActivationItems on an object with a managed override: the
		/// incoming java.util.List is wrapped, then assigned through the virtual setter.
		/// </summary>
		static void n_SetActivationItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationItems)
		{
			// The target object's reference is borrowed from the Java caller, hence DoNotTransfer.
			global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list reference is an argument owned by the Java caller, so it is wrapped with
			// DoNotTransfer and is not released when the wrapper goes away.
			global::System.Collections.Generic.IList<EnterpriseBatterySaverActivationItems.ActivationItem> activationItems = Android.Runtime.JavaList<EnterpriseBatterySaverActivationItems.ActivationItem>.FromJniHandle (native_activationItems, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, lets a managed override of the setter
			// see the value.
			__this.ActivationItems = activationItems;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems']/method[@name='getActivationItems' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> ActivationItems {
			// Every read calls Java's getActivationItems; nothing is cached on the managed side,
			// so each read makes a new JNI call and a new wrapper.
			[Register ("getActivationItems", "()Ljava/util/List;", "GetGetActivationItemsHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature; _members finds
				// the method by both parts, so they must match the Java declaration exactly.
				const string __id = "getActivationItems.()Ljava/util/List;";
				// The empty finally releases nothing because the only reference made here is
				// handed to the list wrapper.
				try {
					// __rm is a local reference to the list Java returned; it must either be
					// handed to a wrapper or deleted.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives __rm to the list wrapper, which is why, unlike the
					// setter, no DeleteLocalRef follows.
					return Android.Runtime.JavaList<EnterpriseBatterySaverActivationItems.ActivationItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter converts its argument into a reference it owns itself, so it must delete
			// that reference, which the getter never has to do.
			[Register ("setActivationItems", "(Ljava/util/List;)V", "GetSetActivationItems_Ljava_util_List_Handler")]
			set {
				// Method name plus the (Ljava/util/List;)V signature: one list argument, no return
				// value.
				const string __id = "setActivationItems.(Ljava/util/List;)V";
				// ToLocalJniHandle turns the managed list into a Java list local reference before
				// the try, so the finally block always has a valid value to release.
				IntPtr native_value = Android.Runtime.JavaList<EnterpriseBatterySaverActivationItems.ActivationItem>.ToLocalJniHandle (value);try {
					// One stack slot for the single argument; stackalloc memory lives only until
					// this accessor returns, which is long enough for the synchronous Java call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument slot holds the list reference made above; a null list gives a
					// null reference here.
					__args [0] = new JniArgumentValue (native_value);
					// Void call; any Java exception from setActivationItems surfaces here as a
					// managed exception, and the finally block still runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference made for the argument; without it, repeated
					// sets on a long-lived native thread would keep filling the local reference
					// table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				// Keeps value reachable until after the Java call has returned.
				GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of add; created by the handler below the first time the
		/// runtime asks for it.
		/// </summary>
		static Delegate cb_add_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Add; the _JniMarshal_PPL_V shape is one object
		/// argument and a void result.
		/// </summary>
		static Delegate GetAdd_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_Handler ()
		{
			// Lazy creation: null only until the first request.
			if (cb_add_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ == null)
				cb_add_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_);
			// Same delegate on every later request.
			return cb_add_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_;
		}

		/// <summary>
		/// Runs when Java calls add on an object whose managed class overrides Add; both references
		/// belong to the Java caller.
		/// </summary>
		static void n_Add_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationItem)
		{
			// Looks up the container's wrapper without taking over the reference.
			global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds the existing wrapper for this Java item or builds one through
			// ActivationItem's protected (IntPtr, JniHandleOwnership) constructor; a null argument
			// gives null.
			global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem activationItem = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> (native_activationItem, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override handle the item Java passed in.
			__this.Add (activationItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.velrara.device.configuration.EnterpriseBatterySaverActivationItems.ActivationItem']]"
		[Register ("add", "(Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem;)V", "GetAdd_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_Handler")]
		public virtual unsafe void Add (global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem activationItem)
		{
			// Add's signature names the nested Java class with $, the JNI form for an inner class.
			const string __id = "add.(Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem;)V";
			// The try is here so that GC.KeepAlive in the finally block runs even when the Java
			// call throws.
			try {
				// One slot for the single item argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent to Java as a null reference; otherwise the item's own handle
				// is lent to the call, so there is no local reference to delete afterwards.
				__args [0] = new JniArgumentValue ((activationItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activationItem).Handle);
				// How add treats a null item or a duplicate is decided by the Java method; no
				// check is made on this side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the item's wrapper reachable until Java is done with its handle, so the
				// wrapper cannot be collected while its handle is being passed to Java.
				GC.KeepAlive (activationItem);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of remove, built on first request.
		/// </summary>
		static Delegate cb_remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Remove; same one-object, void shape as add.
		/// </summary>
		static Delegate GetRemove_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_Handler ()
		{
			// Created only once; later requests skip this branch.
			if (cb_remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ == null)
				cb_remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_);
			// Returns the cached delegate.
			return cb_remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_;
		}

		/// <summary>
		/// Runs when Java calls remove on an object whose managed class overrides Remove.
		/// </summary>
		static void n_Remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationItem)
		{
			// Container reference borrowed from the Java caller, hence DoNotTransfer.
			global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item is wrapped the same way as in the add callback; null stays null.
			global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem activationItem = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> (native_activationItem, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override sees every removal made from Java.
			__this.Remove (activationItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.velrara.device.configuration.EnterpriseBatterySaverActivationItems.ActivationItem']]"
		[Register ("remove", "(Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem;)V", "GetRemove_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_Handler")]
		public virtual unsafe void Remove (global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem activationItem)
		{
			// Same marshalling as Add: the item's handle is lent to Java and a null item becomes a
			// Java null.
			const string __id = "remove.(Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem;)V";
			// The try exists for the finally block's KeepAlive, not for releasing references.
			try {
				// One stack slot for the item argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No local reference is created here, since the handle belongs to the item's
				// wrapper.
				__args [0] = new JniArgumentValue ((activationItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activationItem).Handle);
				// Which element Java removes, for example when two equal items are present,
				// depends on the Java method; the reference is passed through unchanged.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the item's wrapper alive across the Java call, as in Add.
				GC.KeepAlive (activationItem);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']"
		[global::Android.Runtime.Register ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem", DoNotGenerateAcw=true)]
		public class ActivationItem : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='FLAG_CONNECTED_WLAN']"
			[Register ("FLAG_CONNECTED_WLAN")]
			public const global::System.Int32 FlagConnectedWlan = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='FLAG_CONNECTED_WWAN']"
			[Register ("FLAG_CONNECTED_WWAN")]
			public const global::System.Int32 FlagConnectedWwan = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='FLAG_POWER_SOURCE_AC']"
			[Register ("FLAG_POWER_SOURCE_AC")]
			public const global::System.Int32 FlagPowerSourceAc = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='FLAG_POWER_SOURCE_USB']"
			[Register ("FLAG_POWER_SOURCE_USB")]
			public const global::System.Int32 FlagPowerSourceUsb = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='FLAG_POWER_SOURCE_WIRED_DOCK']"
			[Register ("FLAG_POWER_SOURCE_WIRED_DOCK")]
			public const global::System.Int32 FlagPowerSourceWiredDock = (int) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='FLAG_POWER_SOURCE_WIRELESS']"
			[Register ("FLAG_POWER_SOURCE_WIRELESS")]
			public const global::System.Int32 FlagPowerSourceWireless = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='FLAG_POWER_SOURCE_WIRELESS_DOCK']"
			[Register ("FLAG_POWER_SOURCE_WIRELESS_DOCK")]
			public const global::System.Int32 FlagPowerSourceWirelessDock = (int) 16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_BATTERY_LEVEL_THRESHOLD']"
			[Register ("PARAM_BATTERY_LEVEL_THRESHOLD")]
			public const global::System.String ParamBatteryLevelThreshold = (string) "batteryLevel";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_CONNECTION_SOURCE_MASK']"
			[Register ("PARAM_CONNECTION_SOURCE_MASK")]
			public const global::System.String ParamConnectionSourceMask = (string) "connectionMask";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_POCKET_MODE_ACTIVE']"
			[Register ("PARAM_POCKET_MODE_ACTIVE")]
			public const global::System.String ParamPocketModeActive = (string) "active";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_POWER_SOURCE_TYPE_MASK']"
			[Register ("PARAM_POWER_SOURCE_TYPE_MASK")]
			public const global::System.String ParamPowerSourceTypeMask = (string) "sourceTypeMask";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_TIME_INTERVAL_HOUR_END']"
			[Register ("PARAM_TIME_INTERVAL_HOUR_END")]
			public const global::System.String ParamTimeIntervalHourEnd = (string) "hourOfDayEnd";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_TIME_INTERVAL_HOUR_START']"
			[Register ("PARAM_TIME_INTERVAL_HOUR_START")]
			public const global::System.String ParamTimeIntervalHourStart = (string) "hourOfDayStart";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_TIME_INTERVAL_MINUTE_END']"
			[Register ("PARAM_TIME_INTERVAL_MINUTE_END")]
			public const global::System.String ParamTimeIntervalMinuteEnd = (string) "minuteEnd";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_TIME_INTERVAL_MINUTE_START']"
			[Register ("PARAM_TIME_INTERVAL_MINUTE_START")]
			public const global::System.String ParamTimeIntervalMinuteStart = (string) "minuteStart";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_TIME_INTERVAL_WEEK_DAY_END']"
			[Register ("PARAM_TIME_INTERVAL_WEEK_DAY_END")]
			public const global::System.String ParamTimeIntervalWeekDayEnd = (string) "dayOfWeekEnd";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='PARAM_TIME_INTERVAL_WEEK_DAY_START']"
			[Register ("PARAM_TIME_INTERVAL_WEEK_DAY_START")]
			public const global::System.String ParamTimeIntervalWeekDayStart = (string) "dayOfWeekStart";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='WEEK_DAY_FRIDAY']"
			[Register ("WEEK_DAY_FRIDAY")]
			public const global::System.Int32 WeekDayFriday = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='WEEK_DAY_MONDAY']"
			[Register ("WEEK_DAY_MONDAY")]
			public const global::System.Int32 WeekDayMonday = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='WEEK_DAY_SATURDAY']"
			[Register ("WEEK_DAY_SATURDAY")]
			public const global::System.Int32 WeekDaySaturday = (int) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='WEEK_DAY_SUNDAY']"
			[Register ("WEEK_DAY_SUNDAY")]
			public const global::System.Int32 WeekDaySunday = (int) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='WEEK_DAY_THURSDAY']"
			[Register ("WEEK_DAY_THURSDAY")]
			public const global::System.Int32 WeekDayThursday = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='WEEK_DAY_TUESDAY']"
			[Register ("WEEK_DAY_TUESDAY")]
			public const global::System.Int32 WeekDayTuesday = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/field[@name='WEEK_DAY_WEDNESDAY']"
			[Register ("WEEK_DAY_WEDNESDAY")]
			public const global::System.Int32 WeekDayWednesday = (int) 3;
			/// <summary>
			/// Wraps one Java item exposing a name, profile name, Type and string map, all with
			/// getters only. Its power-source flags are distinct powers of two, USB 1, AC 2,
			/// wireless 4, wired dock 8 and wireless dock 16, so USB plus wireless is mask 5; the
			/// connection flags WLAN 1 and WWAN 2 reuse values 1 and 2, so the two kinds cannot be
			/// told apart if put in one mask. Weekdays run Monday 1 to Sunday 7, unlike
			/// java.util.Calendar, where Sunday is 1. Being C# const, all these values are copied
			/// into callers when those are compiled.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The handle comes from the nested class's own JNI name, with $ between outer
					// and inner class, so it is a different Java class from the container's.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hidden from debugger views and code completion like the container's members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The item's own table, so inherited helpers resolve methods against the nested
				// Java class.
				get { return _members; }
			}

			/// <summary>
			/// Paired with ThresholdType below; both describe this nested class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The same handle as class_ref.
				get { return class_ref; }
			}

			/// <summary>
			/// Hidden plumbing; the return type is written as global::System.Type because inside
			/// ActivationItem the bare name Type means the nested enum class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// ManagedPeerType is typeof(ActivationItem) from the table below.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when GetObject wraps an item reference coming from Java, as in the add and
			/// remove callbacks and Build.
			/// </summary>
			protected ActivationItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by the $-separated nested class name; a wrong name makes every lookup in this
			/// class fail.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem", typeof (ActivationItem));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/constructor[@name='EnterpriseBatterySaverActivationItems.ActivationItem' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ActivationItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means one was already attached, so no second Java object is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				// The empty finally has nothing to clean up for a no-argument constructor.
				try {
					// Held only until SetHandle takes it over.
					JniObjectReference reference;
					// base.GetType() is needed here because ActivationItem declares its own
					// GetType() returning the nested Type; a bare GetType() would bind to that
					// method, whose result is not a System.Type.
					reference = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
					// This wrapper takes over the local reference, so it is not deleted here.
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the two-step creation; the handle is already set, so the Java
					// object is linked to this wrapper when construction finishes.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			/// <summary>
			/// Cached delegate for Java calls of getName.
			/// </summary>
			static Delegate cb_getName;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the Name getter; creates the delegate on the
			/// first request only.
			/// </summary>
			static Delegate GetGetNameHandler ()
			{
				// _JniMarshal_PP_L: no arguments besides the environment and the object, one
				// reference returned.
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
				// Later requests reuse the same delegate.
				return cb_getName;
			}

			/// <summary>
			/// Runs when Java calls getName on an item whose managed class overrides Name.
			/// </summary>
			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				// Borrowed reference, so the wrapper does not release it.
				global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString makes a Java string from the managed Name and returns it as a local
				// reference that Java receives; a null Name gives a null reference.
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/method[@name='getName' and count(parameter)=0]"
			public virtual unsafe string Name {
				// Each read asks Java; the Java string is turned into a managed string and its
				// local reference is freed, so later reads make new calls.
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					// Method name plus signature returning java.lang.String.
					const string __id = "getName.()Ljava/lang/String;";
					// Nothing to release in the finally, since GetString takes over __rm.
					try {
						// Virtual invocation of getName with no arguments.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// TransferLocalRef lets GetString delete the local reference once the text
						// has been read; a null Java string gives null.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getParams.
			/// </summary>
			static Delegate cb_getParams;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the Params getter; lazily created once.
			/// </summary>
			static Delegate GetGetParamsHandler ()
			{
				// Same no-argument, reference-returning shape as getName.
				if (cb_getParams == null)
					cb_getParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParams);
				// Cached delegate returned on every request.
				return cb_getParams;
			}

			/// <summary>
			/// Runs when Java calls getParams on an item whose managed class overrides Params.
			/// </summary>
			static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
			{
				// Borrowed reference to the calling item.
				global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed IDictionary into a java.util.Map local reference for the Java
				// caller.
				return Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Params);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/method[@name='getParams' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Params {
				// Each read makes a new JNI call and wraps the returned map; the keys and values
				// are typed string on both sides.
				[Register ("getParams", "()Ljava/util/Map;", "GetGetParamsHandler")]
				get {
					// Signature returns java.util.Map; the generic types are fixed on the managed
					// side as string to string.
					const string __id = "getParams.()Ljava/util/Map;";
					// The finally is empty because the map wrapper takes the reference.
					try {
						// __rm is the local reference to the returned map.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// TransferLocalRef gives __rm to the dictionary wrapper, so it is not
						// deleted here.
						return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getProfileName.
			/// </summary>
			static Delegate cb_getProfileName;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the ProfileName getter; created once.
			/// </summary>
			static Delegate GetGetProfileNameHandler ()
			{
				// _JniMarshal_PP_L, the same shape as getName.
				if (cb_getProfileName == null)
					cb_getProfileName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfileName);
				// Returns the cached delegate.
				return cb_getProfileName;
			}

			/// <summary>
			/// Runs when Java calls getProfileName on an item with a managed override.
			/// </summary>
			static IntPtr n_GetProfileName (IntPtr jnienv, IntPtr native__this)
			{
				// Borrowed reference to the calling item.
				global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// New Java string from the managed value, returned as a local reference; null
				// stays null.
				return JNIEnv.NewString (__this.ProfileName);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/method[@name='getProfileName' and count(parameter)=0]"
			public virtual unsafe string ProfileName {
				// Read-only here; each read asks Java and returns a managed copy of the text.
				[Register ("getProfileName", "()Ljava/lang/String;", "GetGetProfileNameHandler")]
				get {
					// Method name plus signature returning java.lang.String.
					const string __id = "getProfileName.()Ljava/lang/String;";
					// Empty finally: GetString takes the reference.
					try {
						// Virtual call of getProfileName.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The local reference is freed after the text is read.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getType; the callback returns the nested Type
			/// value, not a System.Type.
			/// </summary>
			static Delegate cb_getType;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on GetType(); created on first request.
			/// </summary>
			static Delegate GetGetTypeHandler ()
			{
				// No-argument, reference-returning shape.
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
				// Cached delegate returned.
				return cb_getType;
			}

			/// <summary>
			/// Runs when Java calls getType on an item whose managed class overrides GetType().
			/// </summary>
			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				// Borrowed reference to the calling item.
				global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// __this is typed ActivationItem, so GetType() binds to the method declared here,
				// not to object.GetType(), and Java receives a reference to an enum constant.
				return JNIEnv.ToLocalJniHandle (__this.GetType ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;", "GetGetTypeHandler")]
			public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type GetType ()
			{
				// GetType() hides object.GetType() only where the variable is typed ActivationItem
				// or a subclass; through an object or Java.Lang.Object variable the runtime-type
				// method is called instead.
				const string __id = "getType.()Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
				// The empty finally has nothing to free; GetObject takes the reference.
				try {
					// Returns a local reference to one of the Java enum constants.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Maps the returned enum reference to a managed Type wrapper, using Type's
					// internal (IntPtr, JniHandleOwnership) constructor when no wrapper exists
					// yet.
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']"
			[global::Android.Runtime.Register ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder", DoNotGenerateAcw=true)]
			public class Builder : global::Java.Lang.Object {
				/// <summary>
				/// Fluent builder for one ActivationItem: each With method passes a single value to
				/// the matching Java method and returns the Builder Java hands back, so calls chain
				/// and end with Build. Although nested inside ActivationItem, its constructor still
				/// gets object.GetType(), because C# looks up Builder's own and inherited members
				/// before those of the enclosing class.
				/// </summary>
				internal new static IntPtr class_ref {
					get {
						// The handle comes from the doubly nested name with two $ separators.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hidden plumbing, as in the other classes.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// The builder's own table, so inherited helpers look up the builder's Java
					// class.
					get { return _members; }
				}

				/// <summary>
				/// Pairs with ThresholdType; both describe the builder class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					// Same handle as class_ref.
					get { return class_ref; }
				}

				/// <summary>
				/// Hidden plumbing; global::System.Type is spelled out since the enclosing class
				/// declares a nested Type.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// typeof(Builder) from the table below.
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used by GetObject when each With call's returned builder reference is wrapped.
				/// </summary>
				protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Keyed by the Java name ending in $ActivationItem$Builder; distinct from the
				/// container's Builder table.
				/// </summary>
				static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder", typeof (Builder));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/constructor[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a handle is already attached.
					if (Handle != IntPtr.Zero)
						return;

					// Nothing to release in the finally for a no-argument constructor.
					try {
						// Held only until SetHandle.
						JniObjectReference reference;
						// Here GetType() is object.GetType(): ActivationItem's GetType() belongs
						// to the enclosing class, and inherited members are found first.
						reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						// This wrapper takes over the local reference.
						SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes the two-step creation once the handle is linked.
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}
				/// <summary>
				/// Cached delegate for Java calls of build on the item builder.
				/// </summary>
				static Delegate cb_build;
#pragma warning disable 0169
				/// <summary>
				/// Named in the Register attribute on Build; created once.
				/// </summary>
				static Delegate GetBuildHandler ()
				{
					// No-argument, reference-returning shape.
					if (cb_build == null)
						cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
					// Cached delegate returned.
					return cb_build;
				}

				/// <summary>
				/// Runs when Java calls build on a builder whose managed class overrides Build.
				/// </summary>
				static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
				{
					// Borrowed reference to the calling builder.
					global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Returns the built item as a new local reference that Java receives.
					return JNIEnv.ToLocalJniHandle (__this.Build ());
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem;", "GetBuildHandler")]
				public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem Build ()
				{
					// The signature returns the $ActivationItem class, so the result is wrapped as
					// an item, not as a builder.
					const string __id = "build.()Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem;";
					// Empty finally: GetObject takes the reference.
					try {
						// Which With calls must have come first, and what happens when none did,
						// is decided by Java's build; a Java exception raised there surfaces here
						// as a managed exception.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the new item; TransferLocalRef means this wrapper now owns __rm.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Cached delegate for Java calls of withAlwaysOn.
				/// </summary>
				static Delegate cb_withAlwaysOn;
#pragma warning disable 0169
				/// <summary>
				/// Named in the Register attribute on WithAlwaysOn; created on the first request.
				/// </summary>
				static Delegate GetWithAlwaysOnHandler ()
				{
					// _JniMarshal_PP_L: no arguments, returns the builder.
					if (cb_withAlwaysOn == null)
						cb_withAlwaysOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WithAlwaysOn);
					// Cached delegate returned.
					return cb_withAlwaysOn;
				}

				/// <summary>
				/// Runs when Java calls withAlwaysOn on a builder with a managed override.
				/// </summary>
				static IntPtr n_WithAlwaysOn (IntPtr jnienv, IntPtr native__this)
				{
					// Borrowed reference to the calling builder.
					global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The returned builder is handed back to Java as a new local reference.
					return JNIEnv.ToLocalJniHandle (__this.WithAlwaysOn ());
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/method[@name='withAlwaysOn' and count(parameter)=0]"
				[Register ("withAlwaysOn", "()Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;", "GetWithAlwaysOnHandler")]
				public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder WithAlwaysOn ()
				{
					// The only With method without an argument.
					const string __id = "withAlwaysOn.()Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;";
					// The empty finally has nothing to free.
					try {
						// Virtual call with a null argument pointer, as there are no arguments.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the builder Java returns; that may or may not be the same managed
						// object as this, depending on whether a wrapper already exists.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Cached delegate for Java calls of withBatteryLevel.
				/// </summary>
				static Delegate cb_withBatteryLevel_I;
#pragma warning disable 0169
				/// <summary>
				/// Named in the Register attribute on WithBatteryLevel.
				/// </summary>
				static Delegate GetWithBatteryLevel_IHandler ()
				{
					// _JniMarshal_PPI_L: an int argument arrives by value, so no reference needs
					// cleaning up.
					if (cb_withBatteryLevel_I == null)
						cb_withBatteryLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithBatteryLevel_I);
					// Cached delegate returned.
					return cb_withBatteryLevel_I;
				}

				/// <summary>
				/// Runs when Java calls withBatteryLevel on a builder with a managed override; the
				/// int is passed on unchanged.
				/// </summary>
				static IntPtr n_WithBatteryLevel_I (IntPtr jnienv, IntPtr native__this, int batteryLevel)
				{
					// Borrowed reference to the calling builder.
					global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Returns the builder as a new local reference for Java.
					return JNIEnv.ToLocalJniHandle (__this.WithBatteryLevel (batteryLevel));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/method[@name='withBatteryLevel' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("withBatteryLevel", "(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;", "GetWithBatteryLevel_IHandler")]
				public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder WithBatteryLevel (int batteryLevel)
				{
					// The (I) in the signature is a Java int, matching the C# int.
					const string __id = "withBatteryLevel.(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;";
					// No references are created for an int argument, so the finally is empty.
					try {
						// One stack slot for the level.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The value is passed as is; no range check is done on this side.
						__args [0] = new JniArgumentValue (batteryLevel);
						// Virtual call returning the builder reference.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// Wraps the returned builder, taking over __rm.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Cached delegate for Java calls of withConnection.
				/// </summary>
				static Delegate cb_withConnection_I;
#pragma warning disable 0169
				/// <summary>
				/// Named in the Register attribute on WithConnection.
				/// </summary>
				static Delegate GetWithConnection_IHandler ()
				{
					// int-in, reference-out shape, the same as withBatteryLevel.
					if (cb_withConnection_I == null)
						cb_withConnection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithConnection_I);
					// Cached delegate returned.
					return cb_withConnection_I;
				}

				/// <summary>
				/// Runs when Java calls withConnection on a builder with a managed override.
				/// </summary>
				static IntPtr n_WithConnection_I (IntPtr jnienv, IntPtr native__this, int connectionMask)
				{
					// Borrowed reference to the calling builder.
					global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The mask goes to the managed method unchanged; the result returns to Java as
					// a local reference.
					return JNIEnv.ToLocalJniHandle (__this.WithConnection (connectionMask));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/method[@name='withConnection' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("withConnection", "(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;", "GetWithConnection_IHandler")]
				public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder WithConnection (int connectionMask)
				{
					// Takes one Java int, the connection mask.
					const string __id = "withConnection.(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;";
					// Empty finally: an int needs no cleanup.
					try {
						// One slot for the mask.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The mask is an OR of FlagConnectedWlan (1) and FlagConnectedWwan (2); 1
						// | 2 = 3 selects both. Other bits are passed to Java unfiltered.
						__args [0] = new JniArgumentValue (connectionMask);
						// Virtual call returning the builder.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// Wraps the returned builder.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Cached delegate for Java calls of withName.
				/// </summary>
				static Delegate cb_withName_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Named in the Register attribute on WithName.
				/// </summary>
				static Delegate GetWithName_Ljava_lang_String_Handler ()
				{
					// _JniMarshal_PPL_L: one object argument, here a Java string, and a reference
					// result.
					if (cb_withName_Ljava_lang_String_ == null)
						cb_withName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithName_Ljava_lang_String_);
					// Cached delegate returned.
					return cb_withName_Ljava_lang_String_;
				}

				/// <summary>
				/// Runs when Java calls withName on a builder with a managed override.
				/// </summary>
				static IntPtr n_WithName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
				{
					// Borrowed reference to the calling builder.
					global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// DoNotTransfer turns the Java string into managed text without releasing the
					// caller's reference; a null reference gives null.
					string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
					// Returns the builder to Java as a new local reference.
					return JNIEnv.ToLocalJniHandle (__this.WithName (name));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/method[@name='withName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("withName", "(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;", "GetWithName_Ljava_lang_String_Handler")]
				public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder WithName (string name)
				{
					// The string argument must become a Java string before the call and be
					// released after it.
					const string __id = "withName.(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;";
					// Made before the try so the finally block always has it; a null name becomes
					// a Java null.
					IntPtr native_name = JNIEnv.NewString (name);
					// The try guarantees the string reference is deleted even if Java throws.
					try {
						// One slot for the string argument.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Passes the local string reference made above.
						__args [0] = new JniArgumentValue (native_name);
						// Virtual call returning the builder.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// Wraps the returned builder, taking over __rm.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Deleted even when the Java call throws, so the local reference table
						// does not grow with each call.
						JNIEnv.DeleteLocalRef (native_name);
					}
				}

				/// <summary>
				/// Cached delegate for Java calls of withPocketMode.
				/// </summary>
				static Delegate cb_withPocketMode_Z;
#pragma warning disable 0169
				/// <summary>
				/// Named in the Register attribute on WithPocketMode.
				/// </summary>
				static Delegate GetWithPocketMode_ZHandler ()
				{
					// _JniMarshal_PPZ_L: Z is the JNI code for boolean, which arrives here as a
					// managed bool.
					if (cb_withPocketMode_Z == null)
						cb_withPocketMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithPocketMode_Z);
					// Cached delegate returned.
					return cb_withPocketMode_Z;
				}

				/// <summary>
				/// Runs when Java calls withPocketMode on a builder with a managed override.
				/// </summary>
				static IntPtr n_WithPocketMode_Z (IntPtr jnienv, IntPtr native__this, bool active)
				{
					// Borrowed reference to the calling builder.
					global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The flag is passed on unchanged and the builder is returned as a local
					// reference.
					return JNIEnv.ToLocalJniHandle (__this.WithPocketMode (active));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/method[@name='withPocketMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("withPocketMode", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;", "GetWithPocketMode_ZHandler")]
				public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder WithPocketMode (bool active)
				{
					// The (Z) in the signature takes one Java boolean.
					const string __id = "withPocketMode.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;";
					// Empty finally: a boolean needs no cleanup.
					try {
						// One slot for the flag.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// JniArgumentValue stores the bool as a JNI boolean value.
						__args [0] = new JniArgumentValue (active);
						// Virtual call returning the builder.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// Wraps the returned builder.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Cached delegate for Java calls of withPowerSource.
				/// </summary>
				static Delegate cb_withPowerSource_I;
#pragma warning disable 0169
				/// <summary>
				/// Named in the Register attribute on WithPowerSource.
				/// </summary>
				static Delegate GetWithPowerSource_IHandler ()
				{
					// int-in, reference-out shape, the same as withConnection.
					if (cb_withPowerSource_I == null)
						cb_withPowerSource_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithPowerSource_I);
					// Cached delegate returned.
					return cb_withPowerSource_I;
				}

				/// <summary>
				/// Runs when Java calls withPowerSource on a builder with a managed override.
				/// </summary>
				static IntPtr n_WithPowerSource_I (IntPtr jnienv, IntPtr native__this, int powerSourceMask)
				{
					// Borrowed reference to the calling builder.
					global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The mask is passed on unchanged; the result returns to Java as a local
					// reference.
					return JNIEnv.ToLocalJniHandle (__this.WithPowerSource (powerSourceMask));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/method[@name='withPowerSource' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("withPowerSource", "(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;", "GetWithPowerSource_IHandler")]
				public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder WithPowerSource (int powerSourceMask)
				{
					// Takes one Java int, the power-source mask.
					const string __id = "withPowerSource.(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;";
					// Empty finally: nothing to release for an int.
					try {
						// One slot for the mask.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Bits come from the FlagPowerSource constants; for example
						// FlagPowerSourceUsb | FlagPowerSourceWiredDock = 1 | 8 = 9. Unknown bits
						// are not filtered here.
						__args [0] = new JniArgumentValue (powerSourceMask);
						// Virtual call returning the builder.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// Wraps the returned builder.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Cached delegate for Java calls of withProfileName.
				/// </summary>
				static Delegate cb_withProfileName_Ljava_lang_String_;
#pragma warning disable 0169
				/// <summary>
				/// Named in the Register attribute on WithProfileName.
				/// </summary>
				static Delegate GetWithProfileName_Ljava_lang_String_Handler ()
				{
					// One string argument, one reference result, the same as withName.
					if (cb_withProfileName_Ljava_lang_String_ == null)
						cb_withProfileName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithProfileName_Ljava_lang_String_);
					// Cached delegate returned.
					return cb_withProfileName_Ljava_lang_String_;
				}

				/// <summary>
				/// Runs when Java calls withProfileName on a builder with a managed override.
				/// </summary>
				static IntPtr n_WithProfileName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileName)
				{
					// Borrowed reference to the calling builder.
					global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The Java string is read into managed text; the caller's reference is left
					// alone.
					string profileName = JNIEnv.GetString (native_profileName, JniHandleOwnership.DoNotTransfer);
					// Returns the builder to Java as a new local reference.
					return JNIEnv.ToLocalJniHandle (__this.WithProfileName (profileName));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Builder']/method[@name='withProfileName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("withProfileName", "(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;", "GetWithProfileName_Ljava_lang_String_Handler")]
				public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder WithProfileName (string profileName)
				{
					// Same string marshalling as WithName.
					const string __id = "withProfileName.(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Builder;";
					// Created before the try so it can always be deleted; null becomes a Java
					// null.
					IntPtr native_profileName = JNIEnv.NewString (profileName);
					// The try exists so the finally block can free the string reference.
					try {
						// One slot for the profile name.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Passes the local string reference.
						__args [0] = new JniArgumentValue (native_profileName);
						// Virtual call returning the builder.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						// Wraps the returned builder.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Frees the string reference on both the normal and the exception path.
						JNIEnv.DeleteLocalRef (native_profileName);
					}
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']"
			[global::Android.Runtime.Register ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type", DoNotGenerateAcw=true)]
			public sealed class Type : global::Java.Lang.Enum {

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;", "")]
				public static unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type ValueOf (string name)
				{
					// ValueOf calls the Java enum's static valueOf; the name must exactly equal a
					// constant's name, such as "POWER_SOURCE", and Java throws for any other name,
					// which reaches managed code as an exception.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
					// Created before the try so the finally can delete it.
					IntPtr native_name = JNIEnv.NewString (name);
					// The try guarantees the string reference is released.
					try {
						// One slot for the name.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Passes the local string reference.
						__args [0] = new JniArgumentValue (native_name);
						// StaticMethods is used because valueOf is static, so no object handle is
						// passed.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						// Maps the returned constant to its managed Type wrapper.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Deletes the name's local reference even if valueOf threw.
						JNIEnv.DeleteLocalRef (native_name);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;", "")]
				public static unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type[] Values ()
				{
					// values() returns a Java array of Type, as the [ in the signature shows.
					const string __id = "values.()[Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
					// The empty finally has nothing to free; GetArray takes the reference.
					try {
						// Static call with no arguments.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// GetArray builds a managed Type[] from the Java array, in the array's
						// order, and TransferLocalRef lets it release the array reference.
						return (global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type));
					} finally {
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']/field[@name='ALWAYS_ON']"
				[Register ("ALWAYS_ON")]
				public static global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type AlwaysOn {
					// Each read fetches the static field from Java and wraps it, so repeated reads
					// in a loop repeat the JNI lookup; keep the value in a variable when it is
					// used often.
					get {
						// A static field id is the field name, a dot, then the field's type
						// descriptor, here the Type class itself.
						const string __id = "ALWAYS_ON.Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
						// Reads the static field through the enum class's table.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the enum constant, taking over the local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']/field[@name='BATTERY_LEVEL']"
				[Register ("BATTERY_LEVEL")]
				public static global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type BatteryLevel {
					// Read from Java on each access, like AlwaysOn.
					get {
						// Field name BATTERY_LEVEL with the Type descriptor.
						const string __id = "BATTERY_LEVEL.Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
						// Static field read through _members.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the returned constant.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']/field[@name='CONNECTION']"
				[Register ("CONNECTION")]
				public static global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type Connection {
					// Read from Java on each access.
					get {
						// Field name CONNECTION with the Type descriptor.
						const string __id = "CONNECTION.Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
						// Static field read through _members.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the returned constant.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']/field[@name='POCKET_MODE']"
				[Register ("POCKET_MODE")]
				public static global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type PocketMode {
					// Read from Java on each access.
					get {
						// Field name POCKET_MODE with the Type descriptor.
						const string __id = "POCKET_MODE.Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
						// Static field read through _members.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the returned constant.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']/field[@name='POWER_SOURCE']"
				[Register ("POWER_SOURCE")]
				public static global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type PowerSource {
					// Read from Java on each access.
					get {
						// Field name POWER_SOURCE with the Type descriptor.
						const string __id = "POWER_SOURCE.Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
						// Static field read through _members.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the returned constant.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.ActivationItem.Type']/field[@name='TIME_INTERVAL']"
				[Register ("TIME_INTERVAL")]
				public static global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type TimeInterval {
					// Read from Java on each access.
					get {
						// Field name TIME_INTERVAL with the Type descriptor.
						const string __id = "TIME_INTERVAL.Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type;";
						// Static field read through _members.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the returned constant.
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				/// <summary>
				/// Sealed wrapper over a Java enum whose six constants shown here are read as
				/// static properties; instances come only from Java, through the internal
				/// constructor, so code outside this assembly cannot create one.
				/// </summary>
				internal new static IntPtr class_ref {
					get {
						// The handle comes from the enum's own JNI name, with three nested levels
						// separated by $.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hidden plumbing, as in the other classes.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// The enum's own table, used by the static members above through _members.
					get { return _members; }
				}

				/// <summary>
				/// Pairs with ThresholdType for this enum class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					// Same handle as class_ref.
					get { return class_ref; }
				}

				/// <summary>
				/// global::System.Type is written in full because Type here is this class's own
				/// name.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// typeof(Type) from the table below, meaning the nested enum class.
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal rather than protected because the class is sealed; GetObject calls it
				/// when wrapping enum references from Java.
				/// </summary>
				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				/// <summary>
				/// Keyed by the JNI name of the enum; every ValueOf, Values and constant lookup
				/// goes through it.
				/// </summary>
				static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem$Type", typeof (Type));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.Builder']"
		[global::Android.Runtime.Register ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Collects items through AddActivationItem and creates the container with Build; every
			/// call goes to the Java builder, and the managed object keeps no item list of its own.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The handle comes from the container's nested Builder class, not from the
					// item builder.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hidden plumbing.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The builder's own table.
				get { return _members; }
			}

			/// <summary>
			/// Pairs with ThresholdType for this builder class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same handle as class_ref.
				get { return class_ref; }
			}

			/// <summary>
			/// Hidden plumbing; global::System.Type is written out as in the other nested classes.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// typeof(Builder) from the table below, meaning this outer Builder.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by GetObject when AddActivationItem's returned builder reference is wrapped.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by the name ending in $Builder directly under the container class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverActivationItems$Builder", typeof (Builder));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.Builder']/constructor[@name='EnterpriseBatterySaverActivationItems.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Empty finally: a no-argument constructor makes no references to release.
				try {
					// Held only until SetHandle.
					JniObjectReference reference;
					// GetType() here is object.GetType(); this Builder sits directly in the
					// container class, which declares no GetType of its own.
					reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// This wrapper takes over the local reference.
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the two-step creation once the handle is linked.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			/// <summary>
			/// Cached delegate for Java calls of addActivationItem.
			/// </summary>
			static Delegate cb_addActivationItem_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on AddActivationItem; created on first request.
			/// </summary>
			static Delegate GetAddActivationItem_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_Handler ()
			{
				// _JniMarshal_PPL_L: one object argument, the item, and the builder as result.
				if (cb_addActivationItem_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ == null)
					cb_addActivationItem_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddActivationItem_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_);
				// Cached delegate returned.
				return cb_addActivationItem_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_;
			}

			/// <summary>
			/// Runs when Java calls addActivationItem on a builder with a managed override.
			/// </summary>
			static IntPtr n_AddActivationItem_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationItem)
			{
				// Borrowed reference to the calling builder.
				global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the item argument without taking it over; a null reference gives null.
				global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem activationItem = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem> (native_activationItem, JniHandleOwnership.DoNotTransfer);
				// Returns the builder to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.AddActivationItem (activationItem));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.Builder']/method[@name='addActivationItem' and count(parameter)=1 and parameter[1][@type='com.velrara.device.configuration.EnterpriseBatterySaverActivationItems.ActivationItem']]"
			[Register ("addActivationItem", "(Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem;)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$Builder;", "GetAddActivationItem_Lcom_velrara_device_configuration_EnterpriseBatterySaverActivationItems_ActivationItem_Handler")]
			public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.Builder AddActivationItem (global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.ActivationItem activationItem)
			{
				// Takes the nested $ActivationItem class and returns the outer $Builder.
				const string __id = "addActivationItem.(Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$ActivationItem;)Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems$Builder;";
				// The try lets the finally block's KeepAlive run even when Java throws.
				try {
					// One slot for the item.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null item becomes a Java null; otherwise the item's own handle is lent, so
					// no local reference is created.
					__args [0] = new JniArgumentValue ((activationItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activationItem).Handle);
					// Whether Java accepts null or repeated items is up to addActivationItem;
					// nothing is checked here.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the builder Java returns, taking over __rm.
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the item's wrapper alive while Java uses its handle.
					GC.KeepAlive (activationItem);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of build on the container builder.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// No-argument, reference-returning shape.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				// Cached delegate returned.
				return cb_build;
			}

			/// <summary>
			/// Runs when Java calls build on a container builder with a managed override.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Borrowed reference to the calling builder.
				global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the built container as a new local reference for Java.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='EnterpriseBatterySaverActivationItems.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems;", "GetBuildHandler")]
			public virtual unsafe global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems Build ()
			{
				// The return descriptor names the outer container class, so the result is wrapped
				// as EnterpriseBatterySaverActivationItems.
				const string __id = "build.()Lcom/velrara/device/configuration/EnterpriseBatterySaverActivationItems;";
				// Empty finally: GetObject takes the reference.
				try {
					// A Java exception from build, for example over an item Java rejects, surfaces
					// here as a managed exception.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the new container, taking over __rm; when no wrapper exists yet, the
					// container's protected (IntPtr, JniHandleOwnership) constructor is used.
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.EnterpriseBatterySaverActivationItems> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
