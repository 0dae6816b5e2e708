/*
 * Binds the Java class com/velrara/device/configuration/StringArrayBlob to a .NET peer that holds
 * an ordered list of strings addressed by int index, built empty or from a .NET list. Each public
 * member packs its arguments into JniArgumentValue slots, invokes the Java method through the
 * static _members table, and converts the result back, releasing any local JNI reference it
 * created for an argument. The n_ methods carry calls the other way: when Java invokes add, clear,
 * get, iterator, remove or size on an object with a managed subclass, the handler named in the
 * member's Register attribute supplies a cached delegate that finds the peer and calls the virtual
 * .NET member, so an override runs.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/StringArrayBlob", DoNotGenerateAcw=true)]
	public partial class StringArrayBlob : global::Com.Velrara.Device.Configuration.SerializableBlob, global::Java.Lang.IIterable {

		/// <summary>
		/// Hides the base type's class_ref with this type's JNI class handle, taken from _members,
		/// so code in this type resolves against StringArrayBlob rather than SerializableBlob.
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
		/// Wraps an existing Java object handle instead of creating one; transfer says whether the
		/// peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected StringArrayBlob (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the exact JNI class name; every method ID this type uses is resolved and cached
		/// here on first use, so a mismatch with the Java class only shows up when a member is
		/// called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/velrara/device/configuration/StringArrayBlob", typeof (StringArrayBlob));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']/constructor[@name='StringArrayBlob' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringArrayBlob () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object was already bound to this peer before the body ran, no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java counterpart instead of a
			// plain StringArrayBlob; SetHandle takes over the new local reference, and only then
			// does FinishCreateInstance run the Java ()V constructor on it.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']/constructor[@name='StringArrayBlob' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe StringArrayBlob (global::System.Collections.Generic.IList<string> strings) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the .NET list into a Java list and returns a local reference that this
			// constructor must release.
			IntPtr native_strings = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (strings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strings);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Same start, bind, finish order as the empty constructor, with the list passed to
				// the Java (Ljava/util/List;)V constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even when creation throws: the local reference to the temporary list is
				// deleted, and KeepAlive keeps strings reachable until the Java call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strings);
				GC.KeepAlive (strings);
			}
		}

		/// <summary>
		/// Cached callback delegate, null until GetAdd_Ljava_lang_String_Handler first runs; later
		/// lookups reuse it.
		/// </summary>
		static Delegate cb_add_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET entry for add: looks up the peer for native__this without owning that
		/// handle, copies the Java string argument into a .NET string, and calls the virtual Add so
		/// a managed override runs.
		/// </summary>
		static void n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Velrara.Device.Configuration.StringArrayBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringArrayBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string str = global::Android.Runtime.JNIEnv.GetString (native_str, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Add (str);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/String;)V", "GetAdd_Ljava_lang_String_Handler")]
		public virtual unsafe void Add (string str)
		{
			// NewString makes a local Java string reference for str; finally deletes it whether or
			// not add throws.
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				// The key is the Java method name joined to its JNI signature; the method ID is
				// resolved once and cached in _members.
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
			global::Com.Velrara.Device.Configuration.StringArrayBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringArrayBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Returns a new local reference to a Java string made from the managed Get result; the JNI
		/// caller receives it as the method's return value.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::Com.Velrara.Device.Configuration.StringArrayBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringArrayBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Get (i));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Ljava/lang/String;", "GetGet_IHandler")]
		public virtual unsafe string Get (int i)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			// The result comes back as a local reference; TransferLocalRef makes GetString delete
			// it once the text is copied, so the caller holds only a .NET string.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("get.(I)Ljava/lang/String;", this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.StringArrayBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringArrayBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']/method[@name='iterator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			// GetObject takes over the returned local reference and wraps the Java iterator; its
			// items are Java objects, not .NET strings.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("iterator.()Ljava/util/Iterator;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_remove_I;
#pragma warning disable 0169
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Remove_I);
			return cb_remove_I;
		}

		static void n_Remove_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::Com.Velrara.Device.Configuration.StringArrayBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringArrayBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Remove (i);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("remove", "(I)V", "GetRemove_IHandler")]
		public virtual unsafe void Remove (int i)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			// i is passed straight to Java remove(int) with no range check on this side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(I)V", this, __args);
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Device.Configuration.StringArrayBlob __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.Configuration.StringArrayBlob> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='StringArrayBlob']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			// Size is read through JNI on every call and never cached; a loop from 0 to Size() - 1
			// that calls Get makes at least one JNI call per element.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
		}

	}
}
