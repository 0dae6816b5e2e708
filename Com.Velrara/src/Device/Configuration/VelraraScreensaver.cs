/*
 * Wraps a Java screensaver configuration object and its nested Builder so managed code can create,
 * edit and build them, and so Java can call back into managed overrides. Outbound calls (the
 * constructors, ScreensaverItems, the Add overloads, Clear, IndexOf, Move, Remove and the Builder
 * methods) pack their arguments into stack-allocated JniArgumentValue slots and invoke the Java
 * method through the per-class _members table by name and signature. Inbound calls run the other
 * way: each Register attribute names a Get...Handler method that creates and caches a delegate to
 * an n_ method once. When Java calls through it, the n_ method turns raw handles into managed
 * peers and calls the virtual managed member, so a managed subclass override runs. Object
 * arguments are kept alive until each Java call returns, and temporary list references are deleted
 * in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace Com.Velrara.Device.Configuration {

	/// <summary>
	/// <para>This class defines a set of methods for handling a device's Screensaver.</para>
	/// </summary>
	/// <java-name>
	/// com/velrara/device/configuration/VelraraScreensaver
	/// </java-name>
	[global::Android.Runtime.Register("com/velrara/device/configuration/VelraraScreensaver", DoNotGenerateAcw=true)]
	public class VelraraScreensaver : global::Com.Velrara.Device.Configuration.SerializableBlob {
		/// <summary>
		/// Hides the base class_ref, so VelraraScreensaver.class_ref yields this Java class rather
		/// than SerializableBlob's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes base code resolve members against
		/// VelraraScreensaver's Java class rather than SerializableBlob's.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Like ThresholdType below, this reports this class's binding level, both read from
		/// _members.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object; protected so subclasses
		/// can chain to it with their own handles.
		/// </summary>
		protected VelraraScreensaver (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing IntPtr.Zero to the base defers creating the Java object, so the body below can
		/// choose the Java class from the runtime type.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VelraraScreensaver ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this peer, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own Java class allocated
			// instead of VelraraScreensaver. The handle must be set before FinishCreateInstance
			// runs the Java constructor, so any callback made from that constructor finds this
			// peer.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes the peer take over the new object's local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Like the parameterless constructor, but passes the item list to the Java constructor as
		/// its single argument.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe VelraraScreensaver (IList<global::Com.Velrara.Device.Configuration.ScreensaverItem> screensaver)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this peer, so the
			// list is not converted and no second instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed list becomes a Java list local reference, which must stay valid until
			// FinishCreateInstance has run the Java constructor.
			IntPtr native_screensaver = global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.ScreensaverItem>.ToLocalJniHandle (screensaver);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_screensaver);
				// The same argument buffer goes to both steps, because FinishCreateInstance runs
				// the Java constructor with those arguments.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Releases the temporary Java list once the constructor has returned, or if either
				// step throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_screensaver);
				// Keeps the managed list reachable until the Java constructor is done with the
				// list made from it.
				GC.KeepAlive (screensaver);
			}
		}

	

		/// <summary>
		/// Cached callback for getScreensaverItems; it stays null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate cb_getScreensaverItems;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ScreensaverItems, so the runtime calls it to get the
		/// native entry point Java will invoke; the delegate is built on first call and reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetScreensaverItemsHandler ()
		{
			if (cb_getScreensaverItems == null)
				cb_getScreensaverItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScreensaverItems);
			return cb_getScreensaverItems;
		}

		/// <summary>
		/// Entry point for Java calls to getScreensaverItems on a managed subclass: the Java caller
		/// keeps ownership of native__this (DoNotTransfer), and the managed list is returned to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetScreensaverItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.VelraraScreensaver __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.ScreensaverItem>.ToLocalJniHandle (__this.ScreensaverItems);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass override is what n_GetScreensaverItems returns to Java; the base
		/// getter asks the Java object.
		/// </summary>
		public virtual unsafe IList<global::Com.Velrara.Device.Configuration.ScreensaverItem> ScreensaverItems {
			[global::Android.Runtime.Register ("getScreensaverItems", "()Ljava/util/List;", "GetGetScreensaverItemsHandler")]
			get {
				const string __id = "getScreensaverItems.()Ljava/util/List;";
				// TransferLocalRef lets the conversion take over the returned list reference; a
				// null Java list yields no usable list.
				return global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.ScreensaverItem>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for add(ScreensaverItem), created on first request by the handler below.
		/// </summary>
		static Delegate cb_add_Lcom_velrara_device_configuration_ScreensaverItem_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_velrara_device_configuration_ScreensaverItem_Handler ()
		{
			if (cb_add_Lcom_velrara_device_configuration_ScreensaverItem_ == null)
				cb_add_Lcom_velrara_device_configuration_ScreensaverItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_velrara_device_configuration_ScreensaverItem_);
			return cb_add_Lcom_velrara_device_configuration_ScreensaverItem_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so they are wrapped with DoNotTransfer before
		/// the virtual Add runs, letting a managed override handle Java-side calls.
		/// </summary>
		static void n_Add_Lcom_velrara_device_configuration_ScreensaverItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Velrara.Device.Configuration.VelraraScreensaver __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Device.Configuration.ScreensaverItem item = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ScreensaverItem> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.Add (item);
		}
#pragma warning restore 0169

		/// <summary>
		/// A null item goes to Java as a null reference (IntPtr.Zero), so how null is handled is up
		/// to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Lcom/velrara/device/configuration/ScreensaverItem;)V", "GetAdd_Lcom_velrara_device_configuration_ScreensaverItem_Handler")]
		public virtual unsafe void Add (global::Com.Velrara.Device.Configuration.ScreensaverItem item)
		{
			const string __id = "add.(Lcom/velrara/device/configuration/ScreensaverItem;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item reachable until the Java call returns, so its Java reference cannot
				// be released while the call still uses the handle taken from it.
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached callback for add(int, ScreensaverItem), created on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_add_ILcom_velrara_device_configuration_ScreensaverItem_;
#pragma warning disable 0169
		static Delegate GetAdd_ILcom_velrara_device_configuration_ScreensaverItem_Handler ()
		{
			if (cb_add_ILcom_velrara_device_configuration_ScreensaverItem_ == null)
				cb_add_ILcom_velrara_device_configuration_ScreensaverItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Add_ILcom_velrara_device_configuration_ScreensaverItem_);
			return cb_add_ILcom_velrara_device_configuration_ScreensaverItem_;
		}

		/// <summary>
		/// The index arrives as a plain int and is passed on unchanged; only the item needs
		/// wrapping.
		/// </summary>
		static void n_Add_ILcom_velrara_device_configuration_ScreensaverItem_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_item)
		{
			global::Com.Velrara.Device.Configuration.VelraraScreensaver __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Device.Configuration.ScreensaverItem item = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ScreensaverItem> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.Add (index, item);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slots follow the JNI signature order, index first and item second; any range check on
		/// index is left to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(ILcom/velrara/device/configuration/ScreensaverItem;)V", "GetAdd_ILcom_velrara_device_configuration_ScreensaverItem_Handler")]
		public virtual unsafe void Add (int index, global::Com.Velrara.Device.Configuration.ScreensaverItem item)
		{
			const string __id = "add.(ILcom/velrara/device/configuration/ScreensaverItem;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (index);
				__args [1] = new global::Java.Interop.JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item reachable until the Java call returns.
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached callback for add(List), created on first request by the handler below.
		/// </summary>
		static Delegate cb_add_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_util_List_Handler ()
		{
			if (cb_add_Ljava_util_List_ == null)
				cb_add_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Ljava_util_List_);
			return cb_add_Ljava_util_List_;
		}

		/// <summary>
		/// The list reference belongs to the Java caller, so it is turned into an IList with
		/// DoNotTransfer and not released here.
		/// </summary>
		static void n_Add_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::Com.Velrara.Device.Configuration.VelraraScreensaver __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Velrara.Device.Configuration.ScreensaverItem> items = global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.ScreensaverItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.Add (items);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("add", "(Ljava/util/List;)V", "GetAdd_Ljava_util_List_Handler")]
		public virtual unsafe void Add (IList<global::Com.Velrara.Device.Configuration.ScreensaverItem> items)
		{
			const string __id = "add.(Ljava/util/List;)V";
			// Converts items into a temporary Java list local reference, which the finally block
			// deletes whether or not the call succeeds.
			IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Velrara.Device.Configuration.ScreensaverItem>.ToLocalJniHandle (items);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				// Keeps the managed list reachable until the Java call has finished with the list
				// made from it.
				GC.KeepAlive (items);
			}
		}

		/// <summary>
		/// Cached callback for clear, created on first request by the handler below.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Routes a Java-side clear call into the virtual Clear, so a managed override runs.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.VelraraScreensaver __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// No arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for indexOf, created on first request by the handler below.
		/// </summary>
		static Delegate cb_indexOf_Lcom_velrara_device_configuration_ScreensaverItem_;
#pragma warning disable 0169
		static Delegate GetIndexOf_Lcom_velrara_device_configuration_ScreensaverItem_Handler ()
		{
			if (cb_indexOf_Lcom_velrara_device_configuration_ScreensaverItem_ == null)
				cb_indexOf_Lcom_velrara_device_configuration_ScreensaverItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_IndexOf_Lcom_velrara_device_configuration_ScreensaverItem_);
			return cb_indexOf_Lcom_velrara_device_configuration_ScreensaverItem_;
		}

		/// <summary>
		/// Returns the int from the managed IndexOf straight back to Java.
		/// </summary>
		static int n_IndexOf_Lcom_velrara_device_configuration_ScreensaverItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Velrara.Device.Configuration.VelraraScreensaver __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Device.Configuration.ScreensaverItem item = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ScreensaverItem> (native_item, JniHandleOwnership.DoNotTransfer);
			return __this.IndexOf (item);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("indexOf", "(Lcom/velrara/device/configuration/ScreensaverItem;)I", "GetIndexOf_Lcom_velrara_device_configuration_ScreensaverItem_Handler")]
		public virtual unsafe int IndexOf (global::Com.Velrara.Device.Configuration.ScreensaverItem item)
		{
			const string __id = "indexOf.(Lcom/velrara/device/configuration/ScreensaverItem;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// The int comes back from Java unchanged, so its meaning for a missing or null
				// item is set by the Java method.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached callback for move, created on first request by the handler below.
		/// </summary>
		static Delegate cb_move_Lcom_velrara_device_configuration_ScreensaverItem_I;
#pragma warning disable 0169
		static Delegate GetMove_Lcom_velrara_device_configuration_ScreensaverItem_IHandler ()
		{
			if (cb_move_Lcom_velrara_device_configuration_ScreensaverItem_I == null)
				cb_move_Lcom_velrara_device_configuration_ScreensaverItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_Move_Lcom_velrara_device_configuration_ScreensaverItem_I);
			return cb_move_Lcom_velrara_device_configuration_ScreensaverItem_I;
		}

		/// <summary>
		/// Wraps the item without taking ownership, then hands the bool from the virtual Move back
		/// to Java as a JNI boolean.
		/// </summary>
		static bool n_Move_Lcom_velrara_device_configuration_ScreensaverItem_I (IntPtr jnienv, IntPtr native__this, IntPtr native_item, int position)
		{
			global::Com.Velrara.Device.Configuration.VelraraScreensaver __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Device.Configuration.ScreensaverItem item = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ScreensaverItem> (native_item, JniHandleOwnership.DoNotTransfer);
			return __this.Move (item, position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Item goes first and position second, matching the (…ScreensaverItem;I)Z signature; the
		/// returned bool is whatever Java's move reports.
		/// </summary>
		[global::Android.Runtime.Register ("move", "(Lcom/velrara/device/configuration/ScreensaverItem;I)Z", "GetMove_Lcom_velrara_device_configuration_ScreensaverItem_IHandler")]
		public virtual unsafe bool Move (global::Com.Velrara.Device.Configuration.ScreensaverItem item, int position)
		{
			const string __id = "move.(Lcom/velrara/device/configuration/ScreensaverItem;I)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (position);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached callback for remove, created on first request by the handler below.
		/// </summary>
		static Delegate cb_remove_Lcom_velrara_device_configuration_ScreensaverItem_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_velrara_device_configuration_ScreensaverItem_Handler ()
		{
			if (cb_remove_Lcom_velrara_device_configuration_ScreensaverItem_ == null)
				cb_remove_Lcom_velrara_device_configuration_ScreensaverItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Remove_Lcom_velrara_device_configuration_ScreensaverItem_);
			return cb_remove_Lcom_velrara_device_configuration_ScreensaverItem_;
		}

		/// <summary>
		/// Routes a Java-side remove into the virtual Remove and returns its bool to Java.
		/// </summary>
		static bool n_Remove_Lcom_velrara_device_configuration_ScreensaverItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Velrara.Device.Configuration.VelraraScreensaver __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Device.Configuration.ScreensaverItem item = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ScreensaverItem> (native_item, JniHandleOwnership.DoNotTransfer);
			return __this.Remove (item);
		}
#pragma warning restore 0169

		/// <summary>
		/// Null is sent as IntPtr.Zero, and the bool result comes straight from the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("remove", "(Lcom/velrara/device/configuration/ScreensaverItem;)Z", "GetRemove_Lcom_velrara_device_configuration_ScreensaverItem_Handler")]
		public virtual unsafe bool Remove (global::Com.Velrara.Device.Configuration.ScreensaverItem item)
		{
			const string __id = "remove.(Lcom/velrara/device/configuration/ScreensaverItem;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (item);
			}
		}

		/// <java-name>
		/// DEFAULT_BACKGROUND_COLOR
		/// </java-name>
		[global::Android.Runtime.Register("DEFAULT_BACKGROUND_COLOR")]
		public const string DefaultBackgroundColor = "#00000000";

		
		/// <java-name>
		/// DURATION_MAX_S
		/// </java-name>
		[global::Android.Runtime.Register("DURATION_MAX_S")]
		public const int DurationMaxS = 3600;

		
		/// <java-name>
		/// DURATION_MIN_S
		/// </java-name>
		[global::Android.Runtime.Register("DURATION_MIN_S")]
		public const int DurationMinS = 0;
		/// <summary>
		/// Table for the outer Java class; the nested Builder keeps a separate one because it binds
		/// a different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/VelraraScreensaver", typeof (VelraraScreensaver));
		/// <summary>
		/// <para>Builder for Velrara's Screensaver.</para>
		/// </summary>
		/// <java-name>
		/// com/velrara/device/configuration/VelraraScreensaver$Builder
		/// </java-name>
		[global::Android.Runtime.Register ("com/velrara/device/configuration/VelraraScreensaver$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Returns the Builder's own Java class handle, not the outer screensaver class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference without creating one; protected so
			/// subclasses can chain to it.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Same two-step creation as the screensaver constructors: start the instance for the
			/// runtime type, attach the handle, then run the Java constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java Builder is already attached, so none is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		

			/// <summary>
			/// Cached callback for addScreensaverItem, created on first request by the handler
			/// below.
			/// </summary>
			static Delegate cb_addScreensaverItem_Lcom_velrara_device_configuration_ScreensaverItem_;
#pragma warning disable 0169
			static Delegate GetAddScreensaverItem_Lcom_velrara_device_configuration_ScreensaverItem_Handler ()
			{
				if (cb_addScreensaverItem_Lcom_velrara_device_configuration_ScreensaverItem_ == null)
					cb_addScreensaverItem_Lcom_velrara_device_configuration_ScreensaverItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddScreensaverItem_Lcom_velrara_device_configuration_ScreensaverItem_);
				return cb_addScreensaverItem_Lcom_velrara_device_configuration_ScreensaverItem_;
			}

			/// <summary>
			/// Wraps native_items as one ScreensaverItem and returns the managed result to Java as
			/// a new local reference, which Java then owns.
			/// </summary>
			static IntPtr n_AddScreensaverItem_Lcom_velrara_device_configuration_ScreensaverItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
			{
				global::Com.Velrara.Device.Configuration.VelraraScreensaver.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velrara.Device.Configuration.ScreensaverItem items = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.ScreensaverItem> (native_items, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddScreensaverItem (items));
			}
#pragma warning restore 0169

			/// <summary>
			/// The returned Builder is whatever object the Java method returns, wrapped as a
			/// managed peer; a null argument is sent as a Java null.
			/// </summary>
			[global::Android.Runtime.Register ("addScreensaverItem", "(Lcom/velrara/device/configuration/ScreensaverItem;)Lcom/velrara/device/configuration/VelraraScreensaver$Builder;", "GetAddScreensaverItem_Lcom_velrara_device_configuration_ScreensaverItem_Handler")]
			public virtual unsafe global::Com.Velrara.Device.Configuration.VelraraScreensaver.Builder AddScreensaverItem (global::Com.Velrara.Device.Configuration.ScreensaverItem items)
			{
				const string __id = "addScreensaverItem.(Lcom/velrara/device/configuration/ScreensaverItem;)Lcom/velrara/device/configuration/VelraraScreensaver$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((items == null) ? IntPtr.Zero : ((global::Java.Lang.Object) items).Handle);
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef lets GetObject take over the returned reference.
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (items);
				}
			}

			/// <summary>
			/// Cached callback for build, created on first request by the handler below.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Routes a Java-side build call to the virtual Build and returns the managed result to
			/// Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Device.Configuration.VelraraScreensaver.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks the Java builder for the finished screensaver and wraps the returned reference,
			/// taking it over with TransferLocalRef.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/velrara/device/configuration/VelraraScreensaver;", "GetBuildHandler")]
			public virtual unsafe global::Com.Velrara.Device.Configuration.VelraraScreensaver Build ()
			{
				const string __id = "build.()Lcom/velrara/device/configuration/VelraraScreensaver;";
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.VelraraScreensaver> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table bound to the nested Builder Java class, separate from the outer class's
			/// _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/VelraraScreensaver$Builder", typeof (Builder));
		}

	}
}
