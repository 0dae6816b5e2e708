/*
 * Binds the Java class com/velrara/device/configuration/StringSetBlob to a .NET peer that holds
 * strings looked up by value rather than index, built empty or from a .NET collection. Public
 * members convert arguments to JNI values, call the Java method through the static _members table,
 * and convert the result back, deleting each local reference they create for an argument in a
 * finally block. Get hands back the contents as a .NET ICollection wrapping a Java Set, while
 * Iterator yields Java objects. The n_ methods carry Java calls on a managed subclass back to the
 * virtual .NET members through delegates built on first lookup and kept in static fields.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/StringSetBlob", DoNotGenerateAcw=true)]
	public partial class StringSetBlob : global::Com.Velrara.Device.Configuration.SerializableBlob, global::Java.Lang.IIterable {

		/// <summary>
		/// Hides the inherited class_ref so that this type reports the StringSetBlob class handle
		/// held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime StringSetBlob's member table; all method IDs below are looked up
			// through it.
			get { return _members; }
		}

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
		/// Used when a peer is made for an existing Java object; transfer says whether the peer
		/// takes over the reference.
		/// </summary>
		protected StringSetBlob (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the exact JNI class name and shared by all instances; method IDs are resolved
		/// and cached here on first call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/velrara/device/configuration/StringSetBlob", typeof (StringSetBlob));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/constructor[@name='StringSetBlob' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringSetBlob () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already bound to this peer stops a second one from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Start with GetType(), bind the local reference with SetHandle, then run the Java ()V
			// constructor; FinishCreateInstance needs the handle already set.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/constructor[@name='StringSetBlob' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe StringSetBlob (global::System.Collections.Generic.ICollection<string> strings) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the .NET collection into a Java collection and returns a local reference,
			// released in finally below.
			IntPtr native_strings = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (strings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strings);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// The Java constructor receives the argument as java.util.Collection, so any
				// ICollection can be passed, not only a set; how repeated strings are treated is
				// decided by that Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strings);
				// Deletes the temporary collection's local reference even if creation throws;
				// KeepAlive holds strings until the JNI call is done.
				GC.KeepAlive (strings);
			}
		}

		/// <summary>
		/// Cached callback for isEmpty; stays null until GetIsEmptyHandler first runs.
		/// </summary>
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Java-to-.NET entry for isEmpty: finds the peer for native__this without owning the
		/// handle and returns the virtual IsEmpty value, so a managed override answers.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			// The Register attribute sits on the getter because Java isEmpty() is surfaced here as
			// a property, not a method.
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				// Read through JNI on every access; nothing is cached on the .NET side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEmpty.()Z", this, null);
			}
		}

		static Delegate cb_add_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET entry for add: copies the Java string to .NET and calls the virtual Add.
		/// </summary>
		static void n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string str = global::Android.Runtime.JNIEnv.GetString (native_str, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Add (str);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/String;)V", "GetAdd_Ljava_lang_String_Handler")]
		public virtual unsafe void Add (string str)
		{
			// str becomes a local Java string reference that finally deletes after add returns or
			// throws.
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				// Java add returns void here, so the caller cannot tell whether the string was
				// already present.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Takes no arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		static Delegate cb_contains_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET entry for contains: copies the Java string and returns the virtual Contains
		/// result as a JNI boolean.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string str = global::Android.Runtime.JNIEnv.GetString (native_str, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Contains (str);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler")]
		public virtual unsafe bool Contains (string str)
		{
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				// The return value is computed before finally runs, so the local string reference
				// is deleted only after Java has answered.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Ljava/lang/String;)Z", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Converts the managed collection returned by Get into a Java Set and returns a local
		/// reference for the JNI caller.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Ljava/util/Set;", "GetGetHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Get ()
		{
			// The returned local reference is taken over by a JavaSet wrapper; no copy is made
			// here, so reads on the result go through JNI to the Java Set that get returned.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("get.()Ljava/util/Set;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind the managed iterator.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='iterator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			// Wraps the Java iterator and takes over its local reference; items come out as Java
			// objects, so use Get to receive .NET strings.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("iterator.()Ljava/util/Iterator;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_remove_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET entry for remove(String): copies the Java string and calls the virtual
		/// Remove.
		/// </summary>
		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string str = global::Android.Runtime.JNIEnv.GetString (native_str, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Remove (str);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe void Remove (string str)
		{
			// Removal is by value: str is copied into a local Java string that finally deletes
			// after the call.
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <summary>
		/// Uses the same _JniMarshal_PPL_V delegate shape as add and remove, since each takes one
		/// object reference and returns nothing.
		/// </summary>
		static Delegate cb_removeAll_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetRemoveAll_Ljava_util_Collection_Handler ()
		{
			if (cb_removeAll_Ljava_util_Collection_ == null)
				cb_removeAll_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAll_Ljava_util_Collection_);
			return cb_removeAll_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps the Java collection argument without owning its reference, since the JNI caller
		/// still holds it, and passes it to the virtual RemoveAll.
		/// </summary>
		static void n_RemoveAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strs)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> strs = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_strs, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveAll (strs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='removeAll' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("removeAll", "(Ljava/util/Collection;)V", "GetRemoveAll_Ljava_util_Collection_Handler")]
		public virtual unsafe void RemoveAll (global::System.Collections.Generic.ICollection<string> strs)
		{
			// Converts strs into a Java collection for removeAll; that Java method returns void,
			// so the caller cannot tell whether anything was removed.
			IntPtr native_strs = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (strs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strs);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAll.(Ljava/util/Collection;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strs);
				// Frees the temporary collection's local reference and keeps strs reachable until
				// Java has finished with it.
				GC.KeepAlive (strs);
			}
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Java-to-.NET entry for size: returns the virtual Size result.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.StringSetBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringSetBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringSetBlob']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			// Read through JNI on each call and never cached on the .NET side.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
		}

	}
}
