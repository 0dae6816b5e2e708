/*
 * Exposes a Java device-management object to .NET through JNI, covering app permissions,
 * battery-optimization exemptions, notifications, hiding, enabling, stopping and uninstall
 * blocking. Each public method turns its managed arguments into JNI values, calls the matching
 * Java method by name and signature through the shared _members table, and returns the Java int
 * unchanged; the documentation says 0 means success. Each Java method also has a static pair: a
 * lazily cached delegate and an n_ method that turns JNI handles back into managed values and
 * calls the virtual method, so Java can reach a managed override. Every local JNI reference made
 * for an argument is freed in a finally block once the Java call returns or throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.App {
	/// <summary>
	/// <para>Manages installed applications, their permissions and notifications on the device.</para>
	/// </summary>
	/// <java-name>com/velrara/device/app/AppManager</java-name>
	[global::Android.Runtime.Register ("com/velrara/device/app/AppManager", DoNotGenerateAcw=true)]
	public class AppManager : global::Java.Lang.Object {
		/// <summary>
		/// One table for the whole class, keyed by the JNI class name and this managed type; the
		/// constructor and every method call look up their Java members through it, so the class
		/// string must match the Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/app/AppManager", typeof (AppManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that ThresholdClass uses,
		/// so both always name the same class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Gets the type members for Java type <c>com.velrara.device.app.AppManager</c>.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the base object machinery resolve members
			// against this Java class and not a base class.
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type that
		/// bound virtual dispatch; both come from _members so they cannot drift apart.
		/// </summary>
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
		/// Used when a Java reference already exists and only a managed wrapper is needed; transfer
		/// says whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected AppManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Constructor</para>
		/// </summary>
		/// <java-name>com/velrara/device/app/AppManager</java-name>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AppManager (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so
			// returning early keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The constructor signature (Context)V takes one argument, so one stack slot is
				// enough; a null context is sent as a null JNI reference instead of throwing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is passed so that a managed subclass is created with its own Java peer
				// type and not the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is bound to this wrapper with ownership of the local reference before
				// FinishCreateInstance runs, so the second step already has a complete wrapper to
				// work with.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle of context was passed to Java, so KeepAlive keeps the
				// managed object reachable until construction has finished with it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of addBatteryOptimizationExemption; it
		/// stays null until the connector method below first asks for it.
		/// </summary>
		static Delegate cb_addBatteryOptimizationExemption_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddBatteryOptimizationExemption names this method as its
		/// connector; it builds the wrapper delegate once and returns the cached one on later
		/// requests.
		/// </summary>
		static Delegate GetAddBatteryOptimizationExemption_Ljava_lang_String_Handler ()
		{
			if (cb_addBatteryOptimizationExemption_Ljava_lang_String_ == null)
				cb_addBatteryOptimizationExemption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddBatteryOptimizationExemption_Ljava_lang_String_);
			return cb_addBatteryOptimizationExemption_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls coming from Java: finds the managed wrapper for native__this
		/// without taking ownership, converts the Java string (a null reference gives null), then
		/// calls the virtual method so a subclass override runs.
		/// </summary>
		static int n_AddBatteryOptimizationExemption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.AddBatteryOptimizationExemption (packageName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Adds an exception to battery optimization. In this way, in Doze mode, the system doesn&apos;t limit the application resources</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>addBatteryOptimizationExemption</java-name>
		[Register ("addBatteryOptimizationExemption", "(Ljava/lang/String;)I", "GetAddBatteryOptimizationExemption_Ljava_lang_String_Handler")]
		public virtual unsafe int AddBatteryOptimizationExemption (string? packageName)
		{
			// NewString makes a local JNI reference for the package name; it must be released
			// after the call, which the finally below does even when the Java method throws.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// The member key is the Java name joined to its JNI signature by a dot; it must
				// match the Register attribute exactly, and the int the Java method returns is
				// passed straight back, with no mapping of error codes.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("addBatteryOptimizationExemption.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Without this delete, frequent calls on the same thread could fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached delegate for enableNotificationChannels; the _Z suffix in its name matches the
		/// boolean last parameter of the Java signature.
		/// </summary>
		static Delegate cb_enableNotificationChannels_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetEnableNotificationChannels_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_enableNotificationChannels_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_enableNotificationChannels_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_I) n_EnableNotificationChannels_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_enableNotificationChannels_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Both strings are converted separately and enabled already arrives as a bool, so no
		/// conversion is needed for the third argument.
		/// </summary>
		static int n_EnableNotificationChannels_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_notificationChannels, bool enabled)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// notificationChannels is a single string, not a list; how several channels are packed
			// into it is left to the Java side.
			string? notificationChannels = JNIEnv.GetString (native_notificationChannels, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.EnableNotificationChannels (packageName, notificationChannels, enabled);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Enables one or multiple Notification Channel  of the specified application.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>enableNotificationChannels</java-name>
		[Register ("enableNotificationChannels", "(Ljava/lang/String;Ljava/lang/String;Z)I", "GetEnableNotificationChannels_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe int EnableNotificationChannels (string? packageName, string? notificationChannels, bool enabled)
		{
			// Each string gets its own local reference; both are deleted in the finally below.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_notificationChannels = JNIEnv.NewString (notificationChannels);
			try {
				// Argument order must follow the signature (String, String, boolean): package,
				// channels, then the flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (native_notificationChannels);
				__args [2] = new JniArgumentValue (enabled);
				// A mismatch between this key and the three values placed above would fail the
				// method lookup at run time.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("enableNotificationChannels.(Ljava/lang/String;Ljava/lang/String;Z)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_notificationChannels);
			}
		}

		/// <summary>
		/// Cached delegate for forceStopPackage, built on first use by the connector below.
		/// </summary>
		static Delegate cb_forceStopPackage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetForceStopPackage_Ljava_lang_String_Handler ()
		{
			if (cb_forceStopPackage_Ljava_lang_String_ == null)
				cb_forceStopPackage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ForceStopPackage_Ljava_lang_String_);
			return cb_forceStopPackage_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the other single-string callbacks: resolve this, convert the package name,
		/// dispatch to the virtual method.
		/// </summary>
		static int n_ForceStopPackage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ForceStopPackage (packageName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Stops the specified application.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>forceStopPackage</java-name>
		[Register ("forceStopPackage", "(Ljava/lang/String;)I", "GetForceStopPackage_Ljava_lang_String_Handler")]
		public virtual unsafe int ForceStopPackage (string? packageName)
		{
			// A null packageName yields a null reference, which is passed to Java as is; how Java
			// handles it decides the returned code.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// The Java result is returned without change; callers compare it with 0 to detect
				// success.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("forceStopPackage.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached delegate for grantAllPermissions; it takes only a package name, unlike
		/// GrantPermissions which also takes a list.
		/// </summary>
		static Delegate cb_grantAllPermissions_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGrantAllPermissions_Ljava_lang_String_Handler ()
		{
			if (cb_grantAllPermissions_Ljava_lang_String_ == null)
				cb_grantAllPermissions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GrantAllPermissions_Ljava_lang_String_);
			return cb_grantAllPermissions_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the wrapper and package name from JNI and forwards them to the virtual
		/// GrantAllPermissions.
		/// </summary>
		static int n_GrantAllPermissions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GrantAllPermissions (packageName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Grants all the declared permissions to the application.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>grantAllPermissions</java-name>
		[Register ("grantAllPermissions", "(Ljava/lang/String;)I", "GetGrantAllPermissions_Ljava_lang_String_Handler")]
		public virtual unsafe int GrantAllPermissions (string? packageName)
		{
			// Only the package name is marshaled; which permissions count as declared is decided
			// on the Java side.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("grantAllPermissions.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached delegate for grantPermissions; its marshal type has two reference parameters, the
		/// package string and the list.
		/// </summary>
		static Delegate cb_grantPermissions_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetGrantPermissions_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_grantPermissions_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_grantPermissions_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GrantPermissions_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_grantPermissions_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Incoming call from Java carrying a string and a java.util.ArrayList handle.
		/// </summary>
		static int n_GrantPermissions_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_permissions)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list handle without taking ownership of it; the ! after
			// permissions below only silences the nullable warning and adds no check.
			global::System.Collections.Generic.IList<string?>? permissions = global::Android.Runtime.JavaList<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GrantPermissions (packageName, permissions!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Grants one or more permissions to a specified application.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>grantPermissions</java-name>
		[Register ("grantPermissions", "(Ljava/lang/String;Ljava/util/ArrayList;)I", "GetGrantPermissions_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public virtual unsafe int GrantPermissions (string? packageName, global::System.Collections.Generic.IList<string?>? permissions)
		{
			// Two local references are made here, one for the string and one for the list; the
			// finally frees both.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			// ToLocalJniHandle yields a local reference to a Java list holding the permission
			// strings; the Java signature expects java.util.ArrayList.
			IntPtr native_permissions = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (permissions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (native_permissions);
				// For a call with package "p" and two permission names, Java receives one String
				// and one list of two items and returns its int status.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("grantPermissions.(Ljava/lang/String;Ljava/util/ArrayList;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_permissions);
				// KeepAlive holds permissions reachable until after the call and the reference
				// cleanup, since only the handle derived from it went to Java.
				GC.KeepAlive (permissions);
			}
		}

		/// <summary>
		/// Cached delegate for removeBatteryOptimizationExemption, the counterpart of the add
		/// method above.
		/// </summary>
		static Delegate cb_removeBatteryOptimizationExemption_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveBatteryOptimizationExemption_Ljava_lang_String_Handler ()
		{
			if (cb_removeBatteryOptimizationExemption_Ljava_lang_String_ == null)
				cb_removeBatteryOptimizationExemption_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RemoveBatteryOptimizationExemption_Ljava_lang_String_);
			return cb_removeBatteryOptimizationExemption_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the JNI arguments and calls the virtual remove method.
		/// </summary>
		static int n_RemoveBatteryOptimizationExemption_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RemoveBatteryOptimizationExemption (packageName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes an exception to battery optimization.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>removeBatteryOptimizationExemption</java-name>
		[Register ("removeBatteryOptimizationExemption", "(Ljava/lang/String;)I", "GetRemoveBatteryOptimizationExemption_Ljava_lang_String_Handler")]
		public virtual unsafe int RemoveBatteryOptimizationExemption (string? packageName)
		{
			// Same marshaling as AddBatteryOptimizationExemption: one local string reference,
			// freed in the finally.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("removeBatteryOptimizationExemption.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached delegate for revokePermissions; the marshal type matches GrantPermissions because
		/// the Java signatures have the same shape.
		/// </summary>
		static Delegate cb_revokePermissions_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetRevokePermissions_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_revokePermissions_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_revokePermissions_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_RevokePermissions_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_revokePermissions_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Same conversion as the grant callback: a string plus a wrapped Java list, then virtual
		/// dispatch.
		/// </summary>
		static int n_RevokePermissions_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_permissions)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string?>? permissions = global::Android.Runtime.JavaList<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RevokePermissions (packageName, permissions!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Revokes one or more permissions the application both declared and were granted.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>revokePermissions</java-name>
		[Register ("revokePermissions", "(Ljava/lang/String;Ljava/util/ArrayList;)I", "GetRevokePermissions_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public virtual unsafe int RevokePermissions (string? packageName, global::System.Collections.Generic.IList<string?>? permissions)
		{
			// Both the package reference and the list reference are released below, in the same
			// order they were made.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_permissions = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (permissions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (native_permissions);
				// Per the summary, only permissions the app both declared and was granted are
				// revoked; any others in the list are handled on the Java side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("revokePermissions.(Ljava/lang/String;Ljava/util/ArrayList;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_permissions);
				// Keeps the managed list alive until the Java call has finished with its handle.
				GC.KeepAlive (permissions);
			}
		}

		/// <summary>
		/// Cached delegate for setApplicationEnabledSetting; the II suffix stands for the two int
		/// parameters.
		/// </summary>
		static Delegate cb_setApplicationEnabledSetting_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetSetApplicationEnabledSetting_Ljava_lang_String_IIHandler ()
		{
			if (cb_setApplicationEnabledSetting_Ljava_lang_String_II == null)
				cb_setApplicationEnabledSetting_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_SetApplicationEnabledSetting_Ljava_lang_String_II);
			return cb_setApplicationEnabledSetting_Ljava_lang_String_II;
		}

		/// <summary>
		/// newState and flags arrive as plain ints and are forwarded unchanged; their allowed
		/// values are defined on the Java side.
		/// </summary>
		static int n_SetApplicationEnabledSetting_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int newState, int flags)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetApplicationEnabledSetting (packageName, newState, flags);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the enabled setting for the specified application.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>setApplicationEnabledSetting</java-name>
		[Register ("setApplicationEnabledSetting", "(Ljava/lang/String;II)I", "GetSetApplicationEnabledSetting_Ljava_lang_String_IIHandler")]
		public virtual unsafe int SetApplicationEnabledSetting (string? packageName, int newState, int flags)
		{
			// Only the package name needs a JNI reference; the two ints are copied into the
			// argument slots by value.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (newState);
				__args [2] = new JniArgumentValue (flags);
				// Slots must follow the (String, int, int) signature: newState before flags.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setApplicationEnabledSetting.(Ljava/lang/String;II)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached delegate for setApplicationHidden.
		/// </summary>
		static Delegate cb_setApplicationHidden_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetApplicationHidden_Ljava_lang_String_ZHandler ()
		{
			if (cb_setApplicationHidden_Ljava_lang_String_Z == null)
				cb_setApplicationHidden_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_I) n_SetApplicationHidden_Ljava_lang_String_Z);
			return cb_setApplicationHidden_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the package name and passes the hidden flag through to the virtual method.
		/// </summary>
		static int n_SetApplicationHidden_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool hidden)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetApplicationHidden (packageName, hidden);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Hides or unhides the specified application</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>setApplicationHidden</java-name>
		[Register ("setApplicationHidden", "(Ljava/lang/String;Z)I", "GetSetApplicationHidden_Ljava_lang_String_ZHandler")]
		public virtual unsafe int SetApplicationHidden (string? packageName, bool hidden)
		{
			// One local string reference plus a boolean slot; only the string needs cleanup.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (hidden);
				// Passing true hides the application and false unhides it, per the summary; the
				// int result reports the outcome.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setApplicationHidden.(Ljava/lang/String;Z)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached delegate for setModeAppOps; unlike the grant and revoke methods, its Java
		/// signature takes java.util.List rather than ArrayList.
		/// </summary>
		static Delegate cb_setModeAppOps_Ljava_lang_String_Ljava_util_List_I;
#pragma warning disable 0169
		static Delegate GetSetModeAppOps_Ljava_lang_String_Ljava_util_List_IHandler ()
		{
			if (cb_setModeAppOps_Ljava_lang_String_Ljava_util_List_I == null)
				cb_setModeAppOps_Ljava_lang_String_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_SetModeAppOps_Ljava_lang_String_Ljava_util_List_I);
			return cb_setModeAppOps_Ljava_lang_String_Ljava_util_List_I;
		}

		/// <summary>
		/// Receives a string, a list handle and an int mode from Java and forwards all three to the
		/// virtual method.
		/// </summary>
		static int n_SetModeAppOps_Ljava_lang_String_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, IntPtr native_permissions, int mode)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// The list is wrapped without taking ownership of the handle; the ! below adds no null
			// check.
			global::System.Collections.Generic.IList<string?>? permissions = global::Android.Runtime.JavaList<string>.FromJniHandle (native_permissions, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetModeAppOps (packageName, permissions!, mode);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the mode for one or more op on the specified application.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>setModeAppOps</java-name>
		[Register ("setModeAppOps", "(Ljava/lang/String;Ljava/util/List;I)I", "GetSetModeAppOps_Ljava_lang_String_Ljava_util_List_IHandler")]
		public virtual unsafe int SetModeAppOps (string? packageName, global::System.Collections.Generic.IList<string?>? permissions, int mode)
		{
			// The list is turned into a local reference matching the java.util.List parameter; it
			// and the package name are freed in the finally.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_permissions = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (permissions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (native_permissions);
				__args [2] = new JniArgumentValue (mode);
				// mode is forwarded as a plain int; its accepted values are defined on the Java
				// side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setModeAppOps.(Ljava/lang/String;Ljava/util/List;I)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_permissions);
				// KeepAlive makes sure the managed list outlives the Java call that used its
				// handle.
				GC.KeepAlive (permissions);
			}
		}

		/// <summary>
		/// Cached delegate for setNotificationsEnabledForPackage.
		/// </summary>
		static Delegate cb_setNotificationsEnabledForPackage_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetNotificationsEnabledForPackage_Ljava_lang_String_ZHandler ()
		{
			if (cb_setNotificationsEnabledForPackage_Ljava_lang_String_Z == null)
				cb_setNotificationsEnabledForPackage_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_I) n_SetNotificationsEnabledForPackage_Ljava_lang_String_Z);
			return cb_setNotificationsEnabledForPackage_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the package name and forwards the enabled flag unchanged.
		/// </summary>
		static int n_SetNotificationsEnabledForPackage_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool enabled)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetNotificationsEnabledForPackage (packageName, enabled);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the enabled setting for package notifications on a application.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>setNotificationsEnabledForPackage</java-name>
		[Register ("setNotificationsEnabledForPackage", "(Ljava/lang/String;Z)I", "GetSetNotificationsEnabledForPackage_Ljava_lang_String_ZHandler")]
		public virtual unsafe int SetNotificationsEnabledForPackage (string? packageName, bool enabled)
		{
			// As in the other string-plus-boolean methods, only the string needs a local
			// reference.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (enabled);
				// The flag applies to all notifications of the package, unlike
				// EnableNotificationChannels, which targets named channels.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setNotificationsEnabledForPackage.(Ljava/lang/String;Z)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Cached delegate for setStatusBarDisabled, the one method here without a package
		/// argument.
		/// </summary>
		static Delegate cb_setStatusBarDisabled_Z;
#pragma warning disable 0169
		static Delegate GetSetStatusBarDisabled_ZHandler ()
		{
			if (cb_setStatusBarDisabled_Z == null)
				cb_setStatusBarDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetStatusBarDisabled_Z);
			return cb_setStatusBarDisabled_Z;
		}

		/// <summary>
		/// No string arrives, so the callback only resolves the wrapper and passes the bool on.
		/// </summary>
		static int n_SetStatusBarDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disabled)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetStatusBarDisabled (disabled);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the disable flag for collapse the status bar on the device.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>setStatusBarDisabled</java-name>
		[Register ("setStatusBarDisabled", "(Z)I", "GetSetStatusBarDisabled_ZHandler")]
		public virtual unsafe int SetStatusBarDisabled (bool disabled)
		{
			// Only a boolean is passed, so no JNI reference is created and no try/finally cleanup
			// is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (disabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("setStatusBarDisabled.(Z)I", this, __args);
		}

		/// <summary>
		/// Cached delegate for setUninstallBlocked.
		/// </summary>
		static Delegate cb_setUninstallBlocked_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetUninstallBlocked_Ljava_lang_String_ZHandler ()
		{
			if (cb_setUninstallBlocked_Ljava_lang_String_Z == null)
				cb_setUninstallBlocked_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_I) n_SetUninstallBlocked_Ljava_lang_String_Z);
			return cb_setUninstallBlocked_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the package name and forwards uninstallBlocked to the virtual method.
		/// </summary>
		static int n_SetUninstallBlocked_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool uninstallBlocked)
		{
			global::Com.Velrara.Device.App.AppManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Device.App.AppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetUninstallBlocked (packageName, uninstallBlocked);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the enabled setting for uninstall blocked flag on a application.</para>
		/// </summary>
		/// <returns>
		/// <para>0 on success. Otherwise, an error code.</para>
		/// </returns>
		/// <java-name>setUninstallBlocked</java-name>
		[Register ("setUninstallBlocked", "(Ljava/lang/String;Z)I", "GetSetUninstallBlocked_Ljava_lang_String_ZHandler")]
		public virtual unsafe int SetUninstallBlocked (string? packageName, bool uninstallBlocked)
		{
			// One local string reference, released in the finally whatever the Java call does.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (uninstallBlocked);
				// Passing true blocks uninstalling the package and false allows it again, per the
				// summary; the int status comes straight from Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setUninstallBlocked.(Ljava/lang/String;Z)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

	}
}
