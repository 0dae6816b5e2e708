/*
 * Wraps a Java composition mapping and its nested Builder so managed code can call them through
 * JNI, and so Java can call back into managed overrides. Each Builder method packs its arguments,
 * invokes the Java method by name and signature through the shared _members table, and wraps the
 * returned Java reference as a managed peer. The add, enable and disable methods each return a
 * Builder, so calls chain. Build ends the chain and returns a CompositionMapping, whose
 * MappingObjects list can then be read. For every Java-callable member, a cached cb_ delegate and
 * an n_ static callback form the path from Java back into the virtual managed member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Input
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping']"
	[global::Android.Runtime.Register ("com/velrara/device/input/CompositionMapping", DoNotGenerateAcw=true)]
	public partial class CompositionMapping : global::Com.Velrara.Device.Input.MappingObject {
		/// <summary>
		/// Raw JNI class handle, read from the peer type cached in _members; new hides the base
		/// class's class_ref, so code in this type gets the CompositionMapping class rather than
		/// MappingObject's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes inherited lookups resolve against the
		/// CompositionMapping Java class instead of the base class's table.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this binding
		/// stands for, which the runtime compares with an instance's real type to tell a plain peer
		/// from a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes over the passed reference, and no Java constructor runs here.
		/// </summary>
		protected CompositionMapping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Stays null until GetGetMappingObjectsHandler first runs, then holds the same delegate
		/// for every later registration.
		/// </summary>
		static Delegate cb_getMappingObjects;
		/// <summary>
		/// Reads the Java static CREATOR field anew on each access; TransferLocalRef hands the
		/// fresh local reference to the returned wrapper, so this class keeps nothing.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named as the connector in the Register attribute on MappingObjects; it builds the
		/// wrapper delegate around n_GetMappingObjects once and returns the cached one after that.
		/// </summary>
		static Delegate GetGetMappingObjectsHandler ()
		{
			if (cb_getMappingObjects == null)
				cb_getMappingObjects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMappingObjects);
			return cb_getMappingObjects;
		}

		/// <summary>
		/// Runs when Java calls getMappingObjects on a managed subclass: it finds the managed peer
		/// for native__this with DoNotTransfer, since the Java caller still owns that reference,
		/// reads the virtual MappingObjects so any override runs, and converts the list to a local
		/// JNI handle for Java.
		/// </summary>
		static IntPtr n_GetMappingObjects (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Input.CompositionMapping __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Velrara.Device.Input.MappingObject>.ToLocalJniHandle (__this.MappingObjects);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Velrara.Device.Input.MappingObject> MappingObjects {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping']/method[@name='getMappingObjects' and count(parameter)=0]"
			[Register ("getMappingObjects", "()Ljava/util/List;", "GetGetMappingObjectsHandler")]
			get {
				const string __id = "getMappingObjects.()Ljava/util/List;";

				// Null is passed as the argument block because the signature takes no parameters;
				// __id must match the Register attribute exactly or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.List as an IList of MappingObject and
				// takes over the local reference, so nothing here releases it.
				return global::Android.Runtime.JavaList<global::Com.Velrara.Device.Input.MappingObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Table of JNI class, method and field lookups for CompositionMapping, keyed by the __id
		/// strings; its Java class name must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/input/CompositionMapping", typeof (CompositionMapping));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']"
		[global::Android.Runtime.Register ("com/velrara/device/input/CompositionMapping$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the nested Java Builder class, which differs from the outer class, so
			/// Builder keeps its own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited lookups at Builder's table rather than the outer CompositionMapping
			/// one.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference without running a Java constructor.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/constructor[@name='CompositionMapping.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle here means the peer was already bound to a Java object, as when
				// Java created the object first and is activating its managed peer, so no second
				// Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() is passed rather than typeof(Builder), so a managed subclass gets its
				// own Java type; "()V" selects the no-argument Java constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// FinishCreateInstance is passed this, so the handle has to be bound first;
				// TransferLocalRef lets the peer take over the local reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Same lazy caching as the other cb_ fields; each connector fills only its own field.
			/// </summary>
			static Delegate cb_addDelay_J;
#pragma warning disable 0169
			static Delegate GetAddDelay_JHandler ()
			{
				if (cb_addDelay_J == null)
					cb_addDelay_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_AddDelay_J);
				return cb_addDelay_J;
			}

			/// <summary>
			/// The long delay arrives as a plain value, so only the this pointer needs mapping
			/// before the virtual AddDelay runs; the returned Builder goes back to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_AddDelay_J (IntPtr jnienv, IntPtr native__this, long delay)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddDelay (delay));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='addDelay' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("addDelay", "(J)Lcom/velrara/device/input/CompositionMapping$Builder;", "GetAddDelay_JHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder AddDelay (long delay)
			{
				const string __id = "addDelay.(J)Lcom/velrara/device/input/CompositionMapping$Builder;";
				// One stack slot per Java parameter, matching the single J in the signature;
				// stackalloc keeps the argument block off the heap.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delay);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned wrapper owns the local reference; if Java returns the same builder,
				// GetObject can hand back this existing managed peer rather than a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_addEvent_Lcom_velrara_device_input_MappingObject_;
#pragma warning disable 0169
			static Delegate GetAddEvent_Lcom_velrara_device_input_MappingObject_Handler ()
			{
				if (cb_addEvent_Lcom_velrara_device_input_MappingObject_ == null)
					cb_addEvent_Lcom_velrara_device_input_MappingObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddEvent_Lcom_velrara_device_input_MappingObject_);
				return cb_addEvent_Lcom_velrara_device_input_MappingObject_;
			}

			/// <summary>
			/// Both the Builder and the action are looked up as managed peers with DoNotTransfer,
			/// since the Java caller owns both references for the whole call.
			/// </summary>
			static IntPtr n_AddEvent_Lcom_velrara_device_input_MappingObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velrara.Device.Input.MappingObject action = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.MappingObject> (native_action, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddEvent (action));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='addEvent' and count(parameter)=1 and parameter[1][@type='com.velrara.device.input.MappingObject']]"
			[Register ("addEvent", "(Lcom/velrara/device/input/MappingObject;)Lcom/velrara/device/input/CompositionMapping$Builder;", "GetAddEvent_Lcom_velrara_device_input_MappingObject_Handler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder AddEvent (global::Com.Velrara.Device.Input.MappingObject action)
			{
				try {
					const string __id = "addEvent.(Lcom/velrara/device/input/MappingObject;)Lcom/velrara/device/input/CompositionMapping$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					// A null action is sent as IntPtr.Zero, so Java receives null and decides how
					// to handle it.
					__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps action reachable until the Java call returns; otherwise the peer could
					// be collected after its Handle was read, leaving Java with a stale reference
					// mid-call.
					GC.KeepAlive (action);
				}
			}

			static Delegate cb_addKey_Lcom_velrara_device_input_KeyCodeEntry_;
#pragma warning disable 0169
			static Delegate GetAddKey_Lcom_velrara_device_input_KeyCodeEntry_Handler ()
			{
				if (cb_addKey_Lcom_velrara_device_input_KeyCodeEntry_ == null)
					cb_addKey_Lcom_velrara_device_input_KeyCodeEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddKey_Lcom_velrara_device_input_KeyCodeEntry_);
				return cb_addKey_Lcom_velrara_device_input_KeyCodeEntry_;
			}

			/// <summary>
			/// Same mapping as n_AddEvent, with a KeyCodeEntry argument in place of the
			/// MappingObject.
			/// </summary>
			static IntPtr n_AddKey_Lcom_velrara_device_input_KeyCodeEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velrara.Device.Input.KeyCodeEntry key = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.KeyCodeEntry> (native_key, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddKey (key));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='addKey' and count(parameter)=1 and parameter[1][@type='com.velrara.device.input.KeyCodeEntry']]"
			[Register ("addKey", "(Lcom/velrara/device/input/KeyCodeEntry;)Lcom/velrara/device/input/CompositionMapping$Builder;", "GetAddKey_Lcom_velrara_device_input_KeyCodeEntry_Handler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder AddKey (global::Com.Velrara.Device.Input.KeyCodeEntry key)
			{
				try {
					const string __id = "addKey.(Lcom/velrara/device/input/KeyCodeEntry;)Lcom/velrara/device/input/CompositionMapping$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					// A null key becomes a Java null, as in AddEvent.
					__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps key alive across the Java call for the same reason as in AddEvent.
					GC.KeepAlive (key);
				}
			}

			static Delegate cb_addKeyAction_Lcom_velrara_device_input_KeyCodeEntry_I;
#pragma warning disable 0169
			static Delegate GetAddKeyAction_Lcom_velrara_device_input_KeyCodeEntry_IHandler ()
			{
				if (cb_addKeyAction_Lcom_velrara_device_input_KeyCodeEntry_I == null)
					cb_addKeyAction_Lcom_velrara_device_input_KeyCodeEntry_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_AddKeyAction_Lcom_velrara_device_input_KeyCodeEntry_I);
				return cb_addKeyAction_Lcom_velrara_device_input_KeyCodeEntry_I;
			}

			/// <summary>
			/// The int action passes through unchanged; only this and key are converted from JNI
			/// handles.
			/// </summary>
			static IntPtr n_AddKeyAction_Lcom_velrara_device_input_KeyCodeEntry_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int action)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velrara.Device.Input.KeyCodeEntry key = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.KeyCodeEntry> (native_key, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddKeyAction (key, action));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='addKeyAction' and count(parameter)=2 and parameter[1][@type='com.velrara.device.input.KeyCodeEntry'] and parameter[2][@type='int']]"
			[Register ("addKeyAction", "(Lcom/velrara/device/input/KeyCodeEntry;I)Lcom/velrara/device/input/CompositionMapping$Builder;", "GetAddKeyAction_Lcom_velrara_device_input_KeyCodeEntry_IHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder AddKeyAction (global::Com.Velrara.Device.Input.KeyCodeEntry key, int action)
			{
				try {
					const string __id = "addKeyAction.(Lcom/velrara/device/input/KeyCodeEntry;I)Lcom/velrara/device/input/CompositionMapping$Builder;";
					// Two slots in signature order, the key reference first and then the int,
					// matching (KeyCodeEntry;I); swapping them would not match the Java method.
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
					__args [1] = new JniArgumentValue (action);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only key is kept alive, because action is an int with no Java object behind
					// it.
					GC.KeepAlive (key);
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Converts the CompositionMapping returned by the virtual Build into a local JNI
			/// handle, so Java receives whatever a managed override builds.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/velrara/device/input/CompositionMapping;", "GetBuildHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping Build ()
			{
				const string __id = "build.()Lcom/velrara/device/input/CompositionMapping;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns a CompositionMapping peer rather than a Builder, ending a chain of
				// Builder calls; the peer owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_disableAlt;
#pragma warning disable 0169
			static Delegate GetDisableAltHandler ()
			{
				if (cb_disableAlt == null)
					cb_disableAlt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableAlt);
				return cb_disableAlt;
			}

			/// <summary>
			/// Like the other no-argument callbacks, it maps only native__this and returns the
			/// Builder as a new local reference.
			/// </summary>
			static IntPtr n_DisableAlt (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DisableAlt ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='disableAlt' and count(parameter)=0]"
			[Register ("disableAlt", "()Lcom/velrara/device/input/CompositionMapping$Builder;", "GetDisableAltHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder DisableAlt ()
			{
				// DisableAlt, DisableCtrl, DisableShift and the three Enable methods take no
				// arguments, so null is passed for the argument block, and each returns the
				// Builder that Java returns, for chaining.
				const string __id = "disableAlt.()Lcom/velrara/device/input/CompositionMapping$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_disableCtrl;
#pragma warning disable 0169
			static Delegate GetDisableCtrlHandler ()
			{
				if (cb_disableCtrl == null)
					cb_disableCtrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableCtrl);
				return cb_disableCtrl;
			}

			/// <summary>
			/// Same shape as n_DisableAlt, calling the virtual DisableCtrl.
			/// </summary>
			static IntPtr n_DisableCtrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DisableCtrl ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='disableCtrl' and count(parameter)=0]"
			[Register ("disableCtrl", "()Lcom/velrara/device/input/CompositionMapping$Builder;", "GetDisableCtrlHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder DisableCtrl ()
			{
				const string __id = "disableCtrl.()Lcom/velrara/device/input/CompositionMapping$Builder;";

				// No arguments, so null is passed; the result is wrapped the same way as in
				// DisableAlt.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_disableShift;
#pragma warning disable 0169
			static Delegate GetDisableShiftHandler ()
			{
				if (cb_disableShift == null)
					cb_disableShift = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableShift);
				return cb_disableShift;
			}

			/// <summary>
			/// Same shape as n_DisableAlt, calling the virtual DisableShift.
			/// </summary>
			static IntPtr n_DisableShift (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DisableShift ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='disableShift' and count(parameter)=0]"
			[Register ("disableShift", "()Lcom/velrara/device/input/CompositionMapping$Builder;", "GetDisableShiftHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder DisableShift ()
			{
				const string __id = "disableShift.()Lcom/velrara/device/input/CompositionMapping$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_enableAlt;
#pragma warning disable 0169
			static Delegate GetEnableAltHandler ()
			{
				if (cb_enableAlt == null)
					cb_enableAlt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EnableAlt);
				return cb_enableAlt;
			}

			/// <summary>
			/// Same shape as n_DisableAlt, calling the virtual EnableAlt so a managed override
			/// runs.
			/// </summary>
			static IntPtr n_EnableAlt (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EnableAlt ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='enableAlt' and count(parameter)=0]"
			[Register ("enableAlt", "()Lcom/velrara/device/input/CompositionMapping$Builder;", "GetEnableAltHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder EnableAlt ()
			{
				const string __id = "enableAlt.()Lcom/velrara/device/input/CompositionMapping$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_enableCtrl;
#pragma warning disable 0169
			static Delegate GetEnableCtrlHandler ()
			{
				if (cb_enableCtrl == null)
					cb_enableCtrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EnableCtrl);
				return cb_enableCtrl;
			}

			/// <summary>
			/// Same shape as n_EnableAlt, calling the virtual EnableCtrl.
			/// </summary>
			static IntPtr n_EnableCtrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EnableCtrl ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='enableCtrl' and count(parameter)=0]"
			[Register ("enableCtrl", "()Lcom/velrara/device/input/CompositionMapping$Builder;", "GetEnableCtrlHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder EnableCtrl ()
			{
				const string __id = "enableCtrl.()Lcom/velrara/device/input/CompositionMapping$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_enableShift;
#pragma warning disable 0169
			static Delegate GetEnableShiftHandler ()
			{
				if (cb_enableShift == null)
					cb_enableShift = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EnableShift);
				return cb_enableShift;
			}

			/// <summary>
			/// Same shape as n_EnableAlt, calling the virtual EnableShift.
			/// </summary>
			static IntPtr n_EnableShift (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Device.Input.CompositionMapping.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EnableShift ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.input']/class[@name='CompositionMapping.Builder']/method[@name='enableShift' and count(parameter)=0]"
			[Register ("enableShift", "()Lcom/velrara/device/input/CompositionMapping$Builder;", "GetEnableShiftHandler")]
			public virtual unsafe global::Com.Velrara.Device.Input.CompositionMapping.Builder EnableShift ()
			{
				const string __id = "enableShift.()Lcom/velrara/device/input/CompositionMapping$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Input.CompositionMapping.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builder's own lookup table, keyed by the nested class name with $, so Builder's __id
			/// strings resolve against the Builder Java class and not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/input/CompositionMapping$Builder", typeof (CompositionMapping.Builder));
		}
	}
}
