/*
 * Exposes a Java configuration class and its nested Builder, Profile, Profile.Builder and
 * Profile.Location types to C# through JNI. Each public getter, Add/Remove, builder method and
 * enum accessor forwards to a Java method or field by name and JNI signature, looked up through a
 * per-class JniPeerMembers table. Arguments go out and results come back with explicit ownership
 * of local references. Each overridable member also has a static n_ callback, reached through a
 * lazily cached delegate, so Java can call a managed override. Profiles are built with
 * Profile.Builder's chained With/Add calls and Build, then gathered with the outer Builder's
 * AddProfile and Build, or added and removed on an existing instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for this binding type itself; a managed subclass still gets its own. The
	/// base type SerializableBlob receives the constructor calls below.
	/// </summary>
	[Register ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles", DoNotGenerateAcw = true)]
	public class EnterpriseBatterySaverProfiles : SerializableBlob
	{
		/// <summary>
		/// Caches the JNI class reference and the method and field IDs for this Java class. Each ID
		/// is looked up on first use by the "name.signature" key held in a member's __id constant.
		/// Each nested type keeps its own table for its own Java class, so the keys must never be
		/// mixed across types.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles", typeof (EnterpriseBatterySaverProfiles));

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through the cached peer type rather than
		/// looked up again on each read.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one returned from a call. The transfer
		/// argument says whether the new wrapper takes over the reference or leaves it with the
		/// caller. The runtime needs this signature to build peers for handles it receives.
		/// </summary>
		protected EnterpriseBatterySaverProfiles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the class's no-argument constructor, whose JNI
		/// signature is ()V. The base call with IntPtr.Zero leaves the handle empty so that the
		/// body can fill it in.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe EnterpriseBatterySaverProfiles () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already present when Java created the object first and the runtime is
			// now activating its managed peer. Creating a second Java object in that case would
			// split the pair, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class means that a managed subclass gets an
			// instance of its own Java class, not of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference from creation over to this wrapper.
			// Without that handoff the reference would leak, or the handle would not stay valid
			// after this call returns.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that was just allocated. It must follow
			// SetHandle because it passes this, whose handle has to be set by then.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for the getProfiles callback. It stays null until the handler below
		/// is first requested, and it is then reused for the rest of the process.
		/// </summary>
		static Delegate cb_getProfiles;

		/// <summary>
		/// Named in the Register attribute on Profiles. The runtime calls it when it registers
		/// native methods for a subclass that overrides Profiles. The delegate is built once and
		/// the cached one is returned on later calls.
		/// </summary>
		static Delegate GetGetProfilesHandler ()
		{
			if (cb_getProfiles == null)
				cb_getProfiles = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetProfiles));
			return cb_getProfiles;
		}

		/// <summary>
		/// Entry point Java calls when getProfiles runs on an object whose managed peer overrides
		/// Profiles. DoNotTransfer is used because the incoming reference belongs to the JNI caller
		/// and must not be released here.
		/// </summary>
		static IntPtr n_GetProfiles (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list returned by the (possibly overridden) property into a new
			// local Java list reference, which Java receives as the method's return value.
			return JavaList<EnterpriseBatterySaverProfiles.Profile>.ToLocalJniHandle (__this.Profiles);
		}

		/// <summary>
		/// Each read makes a fresh JNI call, and nothing is cached on the managed side. The result
		/// is exposed as IList through a JavaList wrapper around the returned java.util.List.
		/// </summary>
		public virtual unsafe IList<EnterpriseBatterySaverProfiles.Profile> Profiles {
			[Register ("getProfiles", "()Ljava/util/List;", "GetGetProfilesHandler")]
			get {
				const string __id = "getProfiles.()Ljava/util/List;";
				// No argument buffer is passed because the signature ()Ljava/util/List; takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference that the call returned, so the caller
				// has no JNI reference to release.
				return JavaList<EnterpriseBatterySaverProfiles.Profile>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the add callback. It is built lazily by the handler below, in the
		/// same way as cb_getProfiles.
		/// </summary>
		static Delegate cb_add_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_;

		static Delegate GetAdd_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Handler ()
		{
			if (cb_add_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ == null)
				cb_add_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Add_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_));
			return cb_add_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_;
		}

		/// <summary>
		/// Called from Java when add runs on an object with a managed override. Both the receiver
		/// and the profile are looked up as existing peers without taking over their references,
		/// and then the virtual Add runs.
		/// </summary>
		static void n_Add_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profile)
		{
			var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var profile = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (native_profile, JniHandleOwnership.DoNotTransfer);
			__this.Add (profile);
		}

		/// <summary>
		/// Adds one profile by calling the Java add method. A null profile is sent as IntPtr.Zero,
		/// which Java receives as null; what happens next is decided by the Java method.
		/// </summary>
		[Register ("add", "(Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile;)V", "GetAdd_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Handler")]
		public virtual unsafe void Add (EnterpriseBatterySaverProfiles.Profile profile)
		{
			const string __id = "add.(Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile;)V";
			try {
				// A one-slot argument buffer on the stack, matching the single parameter in the
				// JNI signature. It lives only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (profile == null ? IntPtr.Zero : profile.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the profile wrapper reachable until the JNI call has returned, so a
				// collection cannot release its handle midway. Placing it in finally keeps this
				// guarantee even when the call throws.
				GC.KeepAlive (profile);
			}
		}

		/// <summary>
		/// Holds the delegate for the remove callback. It is created only once, on the first
		/// request to the handler below.
		/// </summary>
		static Delegate cb_remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_;

		static Delegate GetRemove_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Handler ()
		{
			if (cb_remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ == null)
				cb_remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_));
			return cb_remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_;
		}

		/// <summary>
		/// Java's route into a managed override of Remove. It resolves both peers with
		/// DoNotTransfer, as n_Add does.
		/// </summary>
		static void n_Remove_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profile)
		{
			var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var profile = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (native_profile, JniHandleOwnership.DoNotTransfer);
			__this.Remove (profile);
		}

		/// <summary>
		/// Marshals its argument the same way as Add: one slot, null sent as IntPtr.Zero, and
		/// KeepAlive on the argument. Only the Java method name differs. Which stored profile
		/// counts as a match is decided on the Java side.
		/// </summary>
		[Register ("remove", "(Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile;)V", "GetRemove_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Handler")]
		public virtual unsafe void Remove (EnterpriseBatterySaverProfiles.Profile profile)
		{
			const string __id = "remove.(Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (profile == null ? IntPtr.Zero : profile.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (profile);
			}
		}

		/// <summary>
		/// Binding for the nested Java class $Builder. Usage is a new Builder, then one AddProfile
		/// call per profile, then Build to get an EnterpriseBatterySaverProfiles.
		/// </summary>
		[Register ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			/// <summary>
			/// A separate member table for the $Builder class. IDs for addProfile and build are
			/// looked up here, not in the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles$Builder", typeof (EnterpriseBatterySaverProfiles.Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, such as the one returned from AddProfile, without
			/// creating a new Java object.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java builder through its ()V constructor, using the same guard and
			/// handle handoff as the outer class's constructor.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Returns early when the runtime is activating a peer for a builder that Java
				// already created.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Holds the delegate for the addProfile callback. The field is filled only once, when
			/// the handler below is first requested.
			/// </summary>
			static Delegate cb_addProfile_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_;

			static Delegate GetAddProfile_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Handler ()
			{
				if (cb_addProfile_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ == null)
					cb_addProfile_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddProfile_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_));
				return cb_addProfile_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_;
			}

			/// <summary>
			/// Called by Java for a managed override of AddProfile. The builder that the override
			/// returns goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_AddProfile_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profile)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var profile = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (native_profile, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddProfile (profile));
			}

			/// <summary>
			/// Adds a profile to the builder and returns the builder that the Java method returns,
			/// which allows chaining. If Java returns the same object, GetObject yields the
			/// existing managed peer rather than a second wrapper.
			/// </summary>
			[Register ("addProfile", "(Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Builder;", "GetAddProfile_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Handler")]
			public virtual unsafe EnterpriseBatterySaverProfiles.Builder AddProfile (EnterpriseBatterySaverProfiles.Profile profile)
			{
				const string __id = "addProfile.(Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null profile is sent as a null Java reference. Any check for it is left to
					// the Java method.
					__args [0] = new JniArgumentValue (profile == null ? IntPtr.Zero : profile.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the profile wrapper alive across the call, the same reason as in Add.
					GC.KeepAlive (profile);
				}
			}

			/// <summary>
			/// Holds the delegate for the build callback. It belongs to the outer Builder;
			/// Profile.Builder has a separate field with the same name.
			/// </summary>
			static Delegate cb_build;

			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
				return cb_build;
			}

			/// <summary>
			/// Java's entry into an overridden Build. The resulting profiles object goes back to
			/// Java as a local reference created by ToLocalJniHandle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			/// <summary>
			/// Produces the EnterpriseBatterySaverProfiles object from the profiles added so far.
			/// The signature takes no arguments, so no buffer is allocated.
			/// </summary>
			[Register ("build", "()Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles;", "GetBuildHandler")]
			public virtual unsafe EnterpriseBatterySaverProfiles Build ()
			{
				const string __id = "build.()Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is taken over by the new or existing wrapper.
				return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binding for the Java class $Profile. It exposes read-only settings, which are filled in
		/// through Profile.Builder, plus the named int constants for the limit settings.
		/// </summary>
		[Register ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile", DoNotGenerateAcw = true)]
		public class Profile : Java.Lang.Object
		{
			/// <summary>
			/// These C# constants are compiled into their callers and are not read from Java at run
			/// time. They must keep the same values as the Java fields named in Register, and
			/// callers must be recompiled after any change. In ascending order the values are 128,
			/// 256, 1024, 5120 and 15360.
			/// </summary>
			[Register ("DOWNLOAD_RATE_LIMIT_128K")]
			public const int DownloadRateLimit128k = 128;

			[Register ("DOWNLOAD_RATE_LIMIT_15M")]
			public const int DownloadRateLimit15m = 15360;

			/// <summary>
			/// With 1m equal to 1024, 5120 is 5 × 1024 and 15360 is 15 × 1024, so the larger steps
			/// scale by 1024. This matches the Kbps suffix on the getter and the builder method.
			/// </summary>
			[Register ("DOWNLOAD_RATE_LIMIT_1M")]
			public const int DownloadRateLimit1m = 1024;

			[Register ("DOWNLOAD_RATE_LIMIT_256K")]
			public const int DownloadRateLimit256k = 256;

			[Register ("DOWNLOAD_RATE_LIMIT_5M")]
			public const int DownloadRateLimit5m = 5120;

			/// <summary>
			/// -1 lies below every real limit. A "smaller value is tighter" comparison would rank
			/// None below 128, so code that compares limits must test for it separately.
			/// </summary>
			[Register ("DOWNLOAD_RATE_LIMIT_NONE")]
			public const int DownloadRateLimitNone = -1;

			/// <summary>
			/// The frequency levels are ordered None 0 &lt; Intermediate 1 &lt; Aggressive 2.
			/// CpuFrequencyLimit and GpuFrequencyLimit carry plain ints, and nothing in these
			/// wrappers restricts them to these three values.
			/// </summary>
			[Register ("FREQUENCY_LIMIT_AGGRESSIVE")]
			public const int FrequencyLimitAggressive = 2;

			[Register ("FREQUENCY_LIMIT_INTERMEDIATE")]
			public const int FrequencyLimitIntermediate = 1;

			[Register ("FREQUENCY_LIMIT_NONE")]
			public const int FrequencyLimitNone = 0;

			/// <summary>
			/// Member table for the $Profile class. Every Profile getter resolves its method ID
			/// here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile", typeof (EnterpriseBatterySaverProfiles.Profile));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java profile, such as the one returned by Profile.Builder.Build.
			/// </summary>
			protected Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates an empty Java profile through its ()V constructor. The settings are not set
			/// from C#, because Profile has no setters here.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Skips creation when a Java profile already exists for this managed peer.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Holds the delegate for the adaptive brightness callback. It is built when the
			/// handler below is first requested and reused afterwards.
			/// </summary>
			static Delegate cb_getAdaptiveBrightness;

			static Delegate GetGetAdaptiveBrightnessHandler ()
			{
				if (cb_getAdaptiveBrightness == null)
					cb_getAdaptiveBrightness = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetAdaptiveBrightness));
				return cb_getAdaptiveBrightness;
			}

			/// <summary>
			/// Java's entry into an overridden AdaptiveBrightness. The bool is returned directly,
			/// with no reference handling.
			/// </summary>
			static bool n_GetAdaptiveBrightness (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AdaptiveBrightness;
			}

			/// <summary>
			/// Read with a JNI boolean call. The Z in ()Z is the JNI boolean type, so the value
			/// needs no conversion beyond bool.
			/// </summary>
			public virtual unsafe bool AdaptiveBrightness {
				[Register ("getAdaptiveBrightness", "()Z", "GetGetAdaptiveBrightnessHandler")]
				get {
					const string __id = "getAdaptiveBrightness.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the blacklist getter's callback, filled on first use.
			/// </summary>
			static Delegate cb_getApplicationsBlacklist;

			static Delegate GetGetApplicationsBlacklistHandler ()
			{
				if (cb_getApplicationsBlacklist == null)
					cb_getApplicationsBlacklist = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetApplicationsBlacklist));
				return cb_getApplicationsBlacklist;
			}

			/// <summary>
			/// Converts an override's list of strings into a new local java.util.List reference for
			/// the Java caller.
			/// </summary>
			static IntPtr n_GetApplicationsBlacklist (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<string>.ToLocalJniHandle (__this.ApplicationsBlacklist);
			}

			/// <summary>
			/// Returns the Java list of application strings, which are added one at a time through
			/// AddApplicationsBlacklist on Profile.Builder. Each read is a new JNI call.
			/// </summary>
			public virtual unsafe IList<string> ApplicationsBlacklist {
				[Register ("getApplicationsBlacklist", "()Ljava/util/List;", "GetGetApplicationsBlacklistHandler")]
				get {
					const string __id = "getApplicationsBlacklist.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the delegate for the CPU limit callback, created once by the handler below.
			/// </summary>
			static Delegate cb_getCpuFrequencyLimit;

			static Delegate GetGetCpuFrequencyLimitHandler ()
			{
				if (cb_getCpuFrequencyLimit == null)
					cb_getCpuFrequencyLimit = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCpuFrequencyLimit));
				return cb_getCpuFrequencyLimit;
			}

			/// <summary>
			/// Java's route into an overridden CpuFrequencyLimit. The int is returned as is.
			/// </summary>
			static int n_GetCpuFrequencyLimit (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CpuFrequencyLimit;
			}

			public virtual unsafe int CpuFrequencyLimit {
				[Register ("getCpuFrequencyLimit", "()I", "GetGetCpuFrequencyLimitHandler")]
				get {
					const string __id = "getCpuFrequencyLimit.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the Disable5G callback, cached after its first creation.
			/// </summary>
			static Delegate cb_getDisable5G;

			static Delegate GetGetDisable5GHandler ()
			{
				if (cb_getDisable5G == null)
					cb_getDisable5G = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDisable5G));
				return cb_getDisable5G;
			}

			/// <summary>
			/// Called by Java for an overridden Disable5G. It resolves the peer without taking over
			/// the reference.
			/// </summary>
			static bool n_GetDisable5G (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Disable5G;
			}

			/// <summary>
			/// Boolean getter read with a JNI boolean call. It pairs with WithDisable5G on
			/// Profile.Builder.
			/// </summary>
			public virtual unsafe bool Disable5G {
				[Register ("getDisable5G", "()Z", "GetGetDisable5GHandler")]
				get {
					const string __id = "getDisable5G.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the Bluetooth flag callback, filled in lazily.
			/// </summary>
			static Delegate cb_getDisableBluetooth;

			static Delegate GetGetDisableBluetoothHandler ()
			{
				if (cb_getDisableBluetooth == null)
					cb_getDisableBluetooth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDisableBluetooth));
				return cb_getDisableBluetooth;
			}

			/// <summary>
			/// Java calls this for an overridden DisableBluetooth and receives the bool that the
			/// override returns.
			/// </summary>
			static bool n_GetDisableBluetooth (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DisableBluetooth;
			}

			/// <summary>
			/// Boolean getter that pairs with WithDisableBluetooth, fetched from Java on every
			/// read.
			/// </summary>
			public virtual unsafe bool DisableBluetooth {
				[Register ("getDisableBluetooth", "()Z", "GetGetDisableBluetoothHandler")]
				get {
					const string __id = "getDisableBluetooth.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the location flag callback, created on first request.
			/// </summary>
			static Delegate cb_getDisableLocation;

			static Delegate GetGetDisableLocationHandler ()
			{
				if (cb_getDisableLocation == null)
					cb_getDisableLocation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDisableLocation));
				return cb_getDisableLocation;
			}

			/// <summary>
			/// Java's entry into an overridden DisableLocation.
			/// </summary>
			static bool n_GetDisableLocation (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DisableLocation;
			}

			/// <summary>
			/// Boolean getter that pairs with WithDisableLocation, with no managed-side caching.
			/// </summary>
			public virtual unsafe bool DisableLocation {
				[Register ("getDisableLocation", "()Z", "GetGetDisableLocationHandler")]
				get {
					const string __id = "getDisableLocation.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the NFC flag callback.
			/// </summary>
			static Delegate cb_getDisableNfc;

			static Delegate GetGetDisableNfcHandler ()
			{
				if (cb_getDisableNfc == null)
					cb_getDisableNfc = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDisableNfc));
				return cb_getDisableNfc;
			}

			/// <summary>
			/// Forwards Java's call to an overridden DisableNfc.
			/// </summary>
			static bool n_GetDisableNfc (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DisableNfc;
			}

			/// <summary>
			/// Boolean getter that pairs with WithDisableNfc.
			/// </summary>
			public virtual unsafe bool DisableNfc {
				[Register ("getDisableNfc", "()Z", "GetGetDisableNfcHandler")]
				get {
					const string __id = "getDisableNfc.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the telephony flag callback.
			/// </summary>
			static Delegate cb_getDisableTelephony;

			static Delegate GetGetDisableTelephonyHandler ()
			{
				if (cb_getDisableTelephony == null)
					cb_getDisableTelephony = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDisableTelephony));
				return cb_getDisableTelephony;
			}

			/// <summary>
			/// Forwards Java's call to an overridden DisableTelephony.
			/// </summary>
			static bool n_GetDisableTelephony (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DisableTelephony;
			}

			/// <summary>
			/// Boolean getter that pairs with WithDisableTelephony.
			/// </summary>
			public virtual unsafe bool DisableTelephony {
				[Register ("getDisableTelephony", "()Z", "GetGetDisableTelephonyHandler")]
				get {
					const string __id = "getDisableTelephony.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the Wi-Fi flag callback.
			/// </summary>
			static Delegate cb_getDisableWifi;

			static Delegate GetGetDisableWifiHandler ()
			{
				if (cb_getDisableWifi == null)
					cb_getDisableWifi = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDisableWifi));
				return cb_getDisableWifi;
			}

			/// <summary>
			/// Forwards Java's call to an overridden DisableWifi.
			/// </summary>
			static bool n_GetDisableWifi (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DisableWifi;
			}

			/// <summary>
			/// Boolean getter that pairs with WithDisableWifi.
			/// </summary>
			public virtual unsafe bool DisableWifi {
				[Register ("getDisableWifi", "()Z", "GetGetDisableWifiHandler")]
				get {
					const string __id = "getDisableWifi.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the download rate callback, built once.
			/// </summary>
			static Delegate cb_getDownloadRateLimitKbps;

			static Delegate GetGetDownloadRateLimitKbpsHandler ()
			{
				if (cb_getDownloadRateLimitKbps == null)
					cb_getDownloadRateLimitKbps = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDownloadRateLimitKbps));
				return cb_getDownloadRateLimitKbps;
			}

			/// <summary>
			/// Returns an override's int to Java unchanged, including -1 for DownloadRateLimitNone.
			/// </summary>
			static int n_GetDownloadRateLimitKbps (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DownloadRateLimitKbps;
			}

			/// <summary>
			/// Int getter for the rate limit. Compare it against the DownloadRateLimit constants,
			/// for example 5120 for DownloadRateLimit5m, and treat -1 as its own case.
			/// </summary>
			public virtual unsafe int DownloadRateLimitKbps {
				[Register ("getDownloadRateLimitKbps", "()I", "GetGetDownloadRateLimitKbpsHandler")]
				get {
					const string __id = "getDownloadRateLimitKbps.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the GPU limit callback.
			/// </summary>
			static Delegate cb_getGpuFrequencyLimit;

			static Delegate GetGetGpuFrequencyLimitHandler ()
			{
				if (cb_getGpuFrequencyLimit == null)
					cb_getGpuFrequencyLimit = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetGpuFrequencyLimit));
				return cb_getGpuFrequencyLimit;
			}

			/// <summary>
			/// Java's route into an overridden GpuFrequencyLimit.
			/// </summary>
			static int n_GetGpuFrequencyLimit (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GpuFrequencyLimit;
			}

			/// <summary>
			/// Int getter read with a JNI int call. Like the CPU limit, it uses the FrequencyLimit
			/// values 0 to 2.
			/// </summary>
			public virtual unsafe int GpuFrequencyLimit {
				[Register ("getGpuFrequencyLimit", "()I", "GetGetGpuFrequencyLimitHandler")]
				get {
					const string __id = "getGpuFrequencyLimit.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the brightness adjustment callback.
			/// </summary>
			static Delegate cb_getHalvesBrightnessAdjustment;

			static Delegate GetGetHalvesBrightnessAdjustmentHandler ()
			{
				if (cb_getHalvesBrightnessAdjustment == null)
					cb_getHalvesBrightnessAdjustment = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetHalvesBrightnessAdjustment));
				return cb_getHalvesBrightnessAdjustment;
			}

			/// <summary>
			/// Forwards Java's call to an overridden HalvesBrightnessAdjustment.
			/// </summary>
			static bool n_GetHalvesBrightnessAdjustment (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HalvesBrightnessAdjustment;
			}

			/// <summary>
			/// Boolean getter that pairs with WithHalvesBrightnessAdjustment.
			/// </summary>
			public virtual unsafe bool HalvesBrightnessAdjustment {
				[Register ("getHalvesBrightnessAdjustment", "()Z", "GetGetHalvesBrightnessAdjustmentHandler")]
				get {
					const string __id = "getHalvesBrightnessAdjustment.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the install location callback.
			/// </summary>
			static Delegate cb_getInstallLocation;

			static Delegate GetGetInstallLocationHandler ()
			{
				if (cb_getInstallLocation == null)
					cb_getInstallLocation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInstallLocation));
				return cb_getInstallLocation;
			}

			/// <summary>
			/// Returns an override's Location as a new local reference. Enum constants are Java
			/// objects, so a handle is returned rather than a primitive.
			/// </summary>
			static IntPtr n_GetInstallLocation (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InstallLocation);
			}

			/// <summary>
			/// Returns one of the Location enum constants, wrapped by GetObject. A wrapper that
			/// already exists for that constant is reused.
			/// </summary>
			public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Location InstallLocation {
				[Register ("getInstallLocation", "()Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;", "GetGetInstallLocationHandler")]
				get {
					const string __id = "getInstallLocation.()Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the delegate for the mobile data callback.
			/// </summary>
			static Delegate cb_getMobileDataAlwaysActive;

			static Delegate GetGetMobileDataAlwaysActiveHandler ()
			{
				if (cb_getMobileDataAlwaysActive == null)
					cb_getMobileDataAlwaysActive = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetMobileDataAlwaysActive));
				return cb_getMobileDataAlwaysActive;
			}

			/// <summary>
			/// Forwards Java's call to an overridden MobileDataAlwaysActive.
			/// </summary>
			static bool n_GetMobileDataAlwaysActive (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MobileDataAlwaysActive;
			}

			/// <summary>
			/// Boolean getter that pairs with WithMobileDataAlwaysActive.
			/// </summary>
			public virtual unsafe bool MobileDataAlwaysActive {
				[Register ("getMobileDataAlwaysActive", "()Z", "GetGetMobileDataAlwaysActiveHandler")]
				get {
					const string __id = "getMobileDataAlwaysActive.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Holds the delegate for the name callback.
			/// </summary>
			static Delegate cb_getName;

			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
				return cb_getName;
			}

			/// <summary>
			/// Turns the override's .NET string into a new Java string local reference, which
			/// becomes the return value seen by Java.
			/// </summary>
			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Name);
			}

			/// <summary>
			/// GetString copies the Java string into a .NET string. TransferLocalRef lets it
			/// release the returned reference afterwards, so no JNI reference outlives the read.
			/// </summary>
			public virtual unsafe string Name {
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					const string __id = "getName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the delegate for the governor flag callback.
			/// </summary>
			static Delegate cb_getUsePowerSaveGovernor;

			static Delegate GetGetUsePowerSaveGovernorHandler ()
			{
				if (cb_getUsePowerSaveGovernor == null)
					cb_getUsePowerSaveGovernor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetUsePowerSaveGovernor));
				return cb_getUsePowerSaveGovernor;
			}

			/// <summary>
			/// Forwards Java's call to an overridden UsePowerSaveGovernor.
			/// </summary>
			static bool n_GetUsePowerSaveGovernor (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UsePowerSaveGovernor;
			}

			/// <summary>
			/// Boolean getter that pairs with WithUsePowerSaveGovernor.
			/// </summary>
			public virtual unsafe bool UsePowerSaveGovernor {
				[Register ("getUsePowerSaveGovernor", "()Z", "GetGetUsePowerSaveGovernorHandler")]
				get {
					const string __id = "getUsePowerSaveGovernor.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Binding for $Profile$Builder, the only place here where profile settings are
			/// supplied. Each With or Add method sends one value to Java and returns a builder for
			/// chaining, and Build then yields the Profile.
			/// </summary>
			[Register ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder", DoNotGenerateAcw = true)]
			public class Builder : Java.Lang.Object
			{
				/// <summary>
				/// Member table for the $Profile$Builder class. It is separate from the outer
				/// $Builder's table even though both C# classes are named Builder.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder", typeof (EnterpriseBatterySaverProfiles.Profile.Builder));

				internal static IntPtr class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java profile builder, such as the one each chained call
				/// returns.
				/// </summary>
				protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Creates a new Java profile builder through its ()V constructor.
				/// </summary>
				[Register (".ctor", "()V", "")]
				public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string __id = "()V";

					// Returns early when Java created this builder first and the runtime is
					// attaching a peer to it.
					if (Handle != IntPtr.Zero)
						return;

					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}

				/// <summary>
				/// Holds the delegate for the blacklist add callback.
				/// </summary>
				static Delegate cb_addApplicationsBlacklist_Ljava_lang_String_;

				static Delegate GetAddApplicationsBlacklist_Ljava_lang_String_Handler ()
				{
					if (cb_addApplicationsBlacklist_Ljava_lang_String_ == null)
						cb_addApplicationsBlacklist_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddApplicationsBlacklist_Ljava_lang_String_));
					return cb_addApplicationsBlacklist_Ljava_lang_String_;
				}

				/// <summary>
				/// Java's entry into an overridden AddApplicationsBlacklist. The incoming Java
				/// string is copied to .NET with DoNotTransfer, because the caller owns that
				/// reference.
				/// </summary>
				static IntPtr n_AddApplicationsBlacklist_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_application)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					var application = JNIEnv.GetString (native_application, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.AddApplicationsBlacklist (application));
				}

				/// <summary>
				/// Adds one application string per call, so repeat the call to add several. The
				/// string is converted to a Java string whose local reference is freed in finally,
				/// even if the call throws.
				/// </summary>
				[Register ("addApplicationsBlacklist", "(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetAddApplicationsBlacklist_Ljava_lang_String_Handler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder AddApplicationsBlacklist (string application)
				{
					const string __id = "addApplicationsBlacklist.(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					// NewString creates a local reference that this method owns, so it must be
					// deleted after use.
					IntPtr native_application = JNIEnv.NewString (application);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_application);
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Frees the temporary Java string. Local reference slots are limited
						// within a JNI frame, so they are not left to pile up.
						JNIEnv.DeleteLocalRef (native_application);
					}
				}

				/// <summary>
				/// Holds the delegate for the profile build callback. It is separate from the outer
				/// Builder's cb_build.
				/// </summary>
				static Delegate cb_build;

				static Delegate GetBuildHandler ()
				{
					if (cb_build == null)
						cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
					return cb_build;
				}

				/// <summary>
				/// Java's route into an overridden Profile.Builder.Build. The resulting profile
				/// goes back as a local reference.
				/// </summary>
				static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.Build ());
				}

				/// <summary>
				/// Finishes the builder and returns the Java Profile that it produced, wrapped by
				/// GetObject.
				/// </summary>
				[Register ("build", "()Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile;", "GetBuildHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile Build ()
				{
					const string __id = "build.()Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the adaptive brightness setter's callback.
				/// </summary>
				static Delegate cb_withAdaptiveBrightness_Z;

				static Delegate GetWithAdaptiveBrightness_ZHandler ()
				{
					if (cb_withAdaptiveBrightness_Z == null)
						cb_withAdaptiveBrightness_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithAdaptiveBrightness_Z));
					return cb_withAdaptiveBrightness_Z;
				}

				/// <summary>
				/// The bool arrives already converted from Java and is passed straight to the
				/// virtual method.
				/// </summary>
				static IntPtr n_WithAdaptiveBrightness_Z (IntPtr jnienv, IntPtr native__this, bool adaptiveBrightness)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithAdaptiveBrightness (adaptiveBrightness));
				}

				/// <summary>
				/// Sends a bool, the Z in the signature, to Java. No KeepAlive is needed because no
				/// managed object's handle crosses the call.
				/// </summary>
				[Register ("withAdaptiveBrightness", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithAdaptiveBrightness_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithAdaptiveBrightness (bool adaptiveBrightness)
				{
					const string __id = "withAdaptiveBrightness.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (adaptiveBrightness);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the CPU limit setter's callback.
				/// </summary>
				static Delegate cb_withCpuFrequencyLimit_I;

				static Delegate GetWithCpuFrequencyLimit_IHandler ()
				{
					if (cb_withCpuFrequencyLimit_I == null)
						cb_withCpuFrequencyLimit_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WithCpuFrequencyLimit_I));
					return cb_withCpuFrequencyLimit_I;
				}

				/// <summary>
				/// Passes Java's int straight to an overridden WithCpuFrequencyLimit.
				/// </summary>
				static IntPtr n_WithCpuFrequencyLimit_I (IntPtr jnienv, IntPtr native__this, int cpuFrequencyLimit)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithCpuFrequencyLimit (cpuFrequencyLimit));
				}

				/// <summary>
				/// Sends the int unchanged, so WithCpuFrequencyLimit(FrequencyLimitAggressive)
				/// passes 2. The range is not checked before the call.
				/// </summary>
				[Register ("withCpuFrequencyLimit", "(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithCpuFrequencyLimit_IHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithCpuFrequencyLimit (int cpuFrequencyLimit)
				{
					const string __id = "withCpuFrequencyLimit.(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (cpuFrequencyLimit);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the 5G setter's callback.
				/// </summary>
				static Delegate cb_withDisable5G_Z;

				static Delegate GetWithDisable5G_ZHandler ()
				{
					if (cb_withDisable5G_Z == null)
						cb_withDisable5G_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithDisable5G_Z));
					return cb_withDisable5G_Z;
				}

				/// <summary>
				/// Forwards Java's call and bool to an overridden WithDisable5G.
				/// </summary>
				static IntPtr n_WithDisable5G_Z (IntPtr jnienv, IntPtr native__this, bool disable5G)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithDisable5G (disable5G));
				}

				/// <summary>
				/// Sends the 5G flag as a JNI boolean. The value is later read back through
				/// Profile.Disable5G.
				/// </summary>
				[Register ("withDisable5G", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithDisable5G_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithDisable5G (bool disable5G)
				{
					const string __id = "withDisable5G.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (disable5G);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the Bluetooth setter's callback.
				/// </summary>
				static Delegate cb_withDisableBluetooth_Z;

				static Delegate GetWithDisableBluetooth_ZHandler ()
				{
					if (cb_withDisableBluetooth_Z == null)
						cb_withDisableBluetooth_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithDisableBluetooth_Z));
					return cb_withDisableBluetooth_Z;
				}

				/// <summary>
				/// Forwards Java's call to an overridden WithDisableBluetooth.
				/// </summary>
				static IntPtr n_WithDisableBluetooth_Z (IntPtr jnienv, IntPtr native__this, bool disableBluetooth)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithDisableBluetooth (disableBluetooth));
				}

				/// <summary>
				/// Sends the Bluetooth flag. The value is later read back through
				/// Profile.DisableBluetooth.
				/// </summary>
				[Register ("withDisableBluetooth", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithDisableBluetooth_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithDisableBluetooth (bool disableBluetooth)
				{
					const string __id = "withDisableBluetooth.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (disableBluetooth);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the location setter's callback.
				/// </summary>
				static Delegate cb_withDisableLocation_Z;

				static Delegate GetWithDisableLocation_ZHandler ()
				{
					if (cb_withDisableLocation_Z == null)
						cb_withDisableLocation_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithDisableLocation_Z));
					return cb_withDisableLocation_Z;
				}

				/// <summary>
				/// Forwards Java's call to an overridden WithDisableLocation.
				/// </summary>
				static IntPtr n_WithDisableLocation_Z (IntPtr jnienv, IntPtr native__this, bool disableLocation)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithDisableLocation (disableLocation));
				}

				/// <summary>
				/// Sends the location flag. The value is later read back through
				/// Profile.DisableLocation.
				/// </summary>
				[Register ("withDisableLocation", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithDisableLocation_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithDisableLocation (bool disableLocation)
				{
					const string __id = "withDisableLocation.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (disableLocation);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the NFC setter's callback.
				/// </summary>
				static Delegate cb_withDisableNfc_Z;

				static Delegate GetWithDisableNfc_ZHandler ()
				{
					if (cb_withDisableNfc_Z == null)
						cb_withDisableNfc_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithDisableNfc_Z));
					return cb_withDisableNfc_Z;
				}

				/// <summary>
				/// Forwards Java's call to an overridden WithDisableNfc.
				/// </summary>
				static IntPtr n_WithDisableNfc_Z (IntPtr jnienv, IntPtr native__this, bool disableNfc)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithDisableNfc (disableNfc));
				}

				/// <summary>
				/// Sends the NFC flag. The value is later read back through Profile.DisableNfc.
				/// </summary>
				[Register ("withDisableNfc", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithDisableNfc_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithDisableNfc (bool disableNfc)
				{
					const string __id = "withDisableNfc.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (disableNfc);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the telephony setter's callback.
				/// </summary>
				static Delegate cb_withDisableTelephony_Z;

				static Delegate GetWithDisableTelephony_ZHandler ()
				{
					if (cb_withDisableTelephony_Z == null)
						cb_withDisableTelephony_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithDisableTelephony_Z));
					return cb_withDisableTelephony_Z;
				}

				/// <summary>
				/// Forwards Java's call to an overridden WithDisableTelephony.
				/// </summary>
				static IntPtr n_WithDisableTelephony_Z (IntPtr jnienv, IntPtr native__this, bool disableTelephony)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithDisableTelephony (disableTelephony));
				}

				/// <summary>
				/// Sends the telephony flag. The value is later read back through
				/// Profile.DisableTelephony.
				/// </summary>
				[Register ("withDisableTelephony", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithDisableTelephony_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithDisableTelephony (bool disableTelephony)
				{
					const string __id = "withDisableTelephony.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (disableTelephony);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the Wi-Fi setter's callback.
				/// </summary>
				static Delegate cb_withDisableWifi_Z;

				static Delegate GetWithDisableWifi_ZHandler ()
				{
					if (cb_withDisableWifi_Z == null)
						cb_withDisableWifi_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithDisableWifi_Z));
					return cb_withDisableWifi_Z;
				}

				/// <summary>
				/// Forwards Java's call to an overridden WithDisableWifi.
				/// </summary>
				static IntPtr n_WithDisableWifi_Z (IntPtr jnienv, IntPtr native__this, bool disableWifi)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithDisableWifi (disableWifi));
				}

				/// <summary>
				/// Sends the Wi-Fi flag. The value is later read back through Profile.DisableWifi.
				/// </summary>
				[Register ("withDisableWifi", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithDisableWifi_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithDisableWifi (bool disableWifi)
				{
					const string __id = "withDisableWifi.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (disableWifi);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the download rate setter's callback.
				/// </summary>
				static Delegate cb_withDownloadRateLimitKbps_I;

				static Delegate GetWithDownloadRateLimitKbps_IHandler ()
				{
					if (cb_withDownloadRateLimitKbps_I == null)
						cb_withDownloadRateLimitKbps_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WithDownloadRateLimitKbps_I));
					return cb_withDownloadRateLimitKbps_I;
				}

				/// <summary>
				/// Passes Java's int straight to an overridden WithDownloadRateLimitKbps.
				/// </summary>
				static IntPtr n_WithDownloadRateLimitKbps_I (IntPtr jnienv, IntPtr native__this, int downloadRateLimitKbps)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithDownloadRateLimitKbps (downloadRateLimitKbps));
				}

				/// <summary>
				/// Sends the int unchanged. For example, DownloadRateLimit5m sends 5120 and
				/// DownloadRateLimitNone sends -1, and any other int is passed on as well.
				/// </summary>
				[Register ("withDownloadRateLimitKbps", "(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithDownloadRateLimitKbps_IHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithDownloadRateLimitKbps (int downloadRateLimitKbps)
				{
					const string __id = "withDownloadRateLimitKbps.(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (downloadRateLimitKbps);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the GPU limit setter's callback.
				/// </summary>
				static Delegate cb_withGpuFrequencyLimit_I;

				static Delegate GetWithGpuFrequencyLimit_IHandler ()
				{
					if (cb_withGpuFrequencyLimit_I == null)
						cb_withGpuFrequencyLimit_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WithGpuFrequencyLimit_I));
					return cb_withGpuFrequencyLimit_I;
				}

				/// <summary>
				/// Passes Java's int straight to an overridden WithGpuFrequencyLimit.
				/// </summary>
				static IntPtr n_WithGpuFrequencyLimit_I (IntPtr jnienv, IntPtr native__this, int gpuFrequencyLimit)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithGpuFrequencyLimit (gpuFrequencyLimit));
				}

				/// <summary>
				/// Sends the int unchanged, like WithCpuFrequencyLimit, so FrequencyLimitNone sends
				/// 0.
				/// </summary>
				[Register ("withGpuFrequencyLimit", "(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithGpuFrequencyLimit_IHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithGpuFrequencyLimit (int gpuFrequencyLimit)
				{
					const string __id = "withGpuFrequencyLimit.(I)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (gpuFrequencyLimit);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the brightness adjustment setter's callback.
				/// </summary>
				static Delegate cb_withHalvesBrightnessAdjustment_Z;

				static Delegate GetWithHalvesBrightnessAdjustment_ZHandler ()
				{
					if (cb_withHalvesBrightnessAdjustment_Z == null)
						cb_withHalvesBrightnessAdjustment_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithHalvesBrightnessAdjustment_Z));
					return cb_withHalvesBrightnessAdjustment_Z;
				}

				/// <summary>
				/// Forwards Java's call to an overridden WithHalvesBrightnessAdjustment.
				/// </summary>
				static IntPtr n_WithHalvesBrightnessAdjustment_Z (IntPtr jnienv, IntPtr native__this, bool halvesBrightnessAdjustment)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithHalvesBrightnessAdjustment (halvesBrightnessAdjustment));
				}

				/// <summary>
				/// Sends the flag. The value is later read back through
				/// Profile.HalvesBrightnessAdjustment.
				/// </summary>
				[Register ("withHalvesBrightnessAdjustment", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithHalvesBrightnessAdjustment_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithHalvesBrightnessAdjustment (bool halvesBrightnessAdjustment)
				{
					const string __id = "withHalvesBrightnessAdjustment.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (halvesBrightnessAdjustment);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the install location setter's callback.
				/// </summary>
				static Delegate cb_withInstallLocation_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Location_;

				static Delegate GetWithInstallLocation_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Location_Handler ()
				{
					if (cb_withInstallLocation_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Location_ == null)
						cb_withInstallLocation_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Location_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithInstallLocation_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Location_));
					return cb_withInstallLocation_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Location_;
				}

				/// <summary>
				/// Resolves the incoming enum constant to its managed peer without taking over its
				/// reference, then calls the virtual method.
				/// </summary>
				static IntPtr n_WithInstallLocation_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_installLocation)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					var installLocation = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Location> (native_installLocation, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithInstallLocation (installLocation));
				}

				/// <summary>
				/// Sends a Location constant to Java. Null becomes a Java null, and how Java treats
				/// it is decided there. The argument is kept alive until the call returns.
				/// </summary>
				[Register ("withInstallLocation", "(Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithInstallLocation_Lcom_velrara_device_configuration_EnterpriseBatterySaverProfiles_Profile_Location_Handler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithInstallLocation (EnterpriseBatterySaverProfiles.Profile.Location installLocation)
				{
					const string __id = "withInstallLocation.(Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The handle is read through the Java.Lang.Object base of Location.
						__args [0] = new JniArgumentValue (installLocation == null ? IntPtr.Zero : ((Java.Lang.Object) installLocation).Handle);
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						GC.KeepAlive (installLocation);
					}
				}

				/// <summary>
				/// Holds the delegate for the mobile data setter's callback.
				/// </summary>
				static Delegate cb_withMobileDataAlwaysActive_Z;

				static Delegate GetWithMobileDataAlwaysActive_ZHandler ()
				{
					if (cb_withMobileDataAlwaysActive_Z == null)
						cb_withMobileDataAlwaysActive_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithMobileDataAlwaysActive_Z));
					return cb_withMobileDataAlwaysActive_Z;
				}

				/// <summary>
				/// Forwards Java's call to an overridden WithMobileDataAlwaysActive.
				/// </summary>
				static IntPtr n_WithMobileDataAlwaysActive_Z (IntPtr jnienv, IntPtr native__this, bool mobileDataAlwaysActive)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithMobileDataAlwaysActive (mobileDataAlwaysActive));
				}

				/// <summary>
				/// Sends the flag. The value is later read back through
				/// Profile.MobileDataAlwaysActive.
				/// </summary>
				[Register ("withMobileDataAlwaysActive", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithMobileDataAlwaysActive_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithMobileDataAlwaysActive (bool mobileDataAlwaysActive)
				{
					const string __id = "withMobileDataAlwaysActive.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (mobileDataAlwaysActive);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Holds the delegate for the name setter's callback.
				/// </summary>
				static Delegate cb_withName_Ljava_lang_String_;

				static Delegate GetWithName_Ljava_lang_String_Handler ()
				{
					if (cb_withName_Ljava_lang_String_ == null)
						cb_withName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithName_Ljava_lang_String_));
					return cb_withName_Ljava_lang_String_;
				}

				/// <summary>
				/// Copies Java's string argument into .NET without taking over the caller's
				/// reference, then calls the virtual WithName.
				/// </summary>
				static IntPtr n_WithName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithName (name));
				}

				/// <summary>
				/// Sends the name as a temporary Java string and deletes that local reference in
				/// finally, as AddApplicationsBlacklist does.
				/// </summary>
				[Register ("withName", "(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithName_Ljava_lang_String_Handler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithName (string name)
				{
					const string __id = "withName.(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					IntPtr native_name = JNIEnv.NewString (name);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_name);
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_name);
					}
				}

				/// <summary>
				/// Holds the delegate for the governor setter's callback.
				/// </summary>
				static Delegate cb_withUsePowerSaveGovernor_Z;

				static Delegate GetWithUsePowerSaveGovernor_ZHandler ()
				{
					if (cb_withUsePowerSaveGovernor_Z == null)
						cb_withUsePowerSaveGovernor_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_WithUsePowerSaveGovernor_Z));
					return cb_withUsePowerSaveGovernor_Z;
				}

				/// <summary>
				/// Forwards Java's call to an overridden WithUsePowerSaveGovernor.
				/// </summary>
				static IntPtr n_WithUsePowerSaveGovernor_Z (IntPtr jnienv, IntPtr native__this, bool usePowerSaveGovernor)
				{
					var __this = Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.WithUsePowerSaveGovernor (usePowerSaveGovernor));
				}

				/// <summary>
				/// Sends the flag. The value is later read back through
				/// Profile.UsePowerSaveGovernor.
				/// </summary>
				[Register ("withUsePowerSaveGovernor", "(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;", "GetWithUsePowerSaveGovernor_ZHandler")]
				public virtual unsafe EnterpriseBatterySaverProfiles.Profile.Builder WithUsePowerSaveGovernor (bool usePowerSaveGovernor)
				{
					const string __id = "withUsePowerSaveGovernor.(Z)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (usePowerSaveGovernor);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binding for a Java enum. The class is sealed and its constructor is internal, so
			/// instances come only from Java, through the four static properties, ValueOf or
			/// Values.
			/// </summary>
			[Register ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location", DoNotGenerateAcw = true)]
			public sealed class Location : Java.Lang.Enum
			{
				/// <summary>
				/// Member table for the $Profile$Location class, used for its static fields and
				/// static methods.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location", typeof (EnterpriseBatterySaverProfiles.Profile.Location));

				/// <summary>
				/// Each read fetches the ENTERPRISE static field from Java again. GetObject returns
				/// the existing managed peer for that Java object when there is one.
				/// </summary>
				[Register ("ENTERPRISE")]
				public static EnterpriseBatterySaverProfiles.Profile.Location Enterprise {
					get {
						const string __id = "ENTERPRISE.Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;";
						// The key has the form field name, a dot, then the field's JNI type, which
						// is this enum class.
						var __v = _members.StaticFields.GetObjectValue (__id);
						return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Location> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the ENTERPRISE_FACTORY constant in the same way, taking over the returned
				/// local reference.
				/// </summary>
				[Register ("ENTERPRISE_FACTORY")]
				public static EnterpriseBatterySaverProfiles.Profile.Location EnterpriseFactory {
					get {
						const string __id = "ENTERPRISE_FACTORY.Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Location> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the SYSTEM constant. The property name hides the System namespace inside
				/// this class, so code here that needs that namespace must qualify it as
				/// global::System.
				/// </summary>
				[Register ("SYSTEM")]
				public static EnterpriseBatterySaverProfiles.Profile.Location System {
					get {
						const string __id = "SYSTEM.Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Location> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the USERDATA constant from its Java static field.
				/// </summary>
				[Register ("USERDATA")]
				public static EnterpriseBatterySaverProfiles.Profile.Location Userdata {
					get {
						const string __id = "USERDATA.Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Location> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Raw JNI handle of the enum class, resolved through _members.
				/// </summary>
				internal static IntPtr class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an enum constant handed over by Java. Being internal, it keeps outside
				/// code from creating values that have no matching Java constant.
				/// </summary>
				internal Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Calls the enum's static valueOf. The string is sent as a temporary Java string
				/// and freed in finally. A name that matches no constant is rejected by Java's
				/// valueOf and surfaces here as a Java exception.
				/// </summary>
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;", "")]
				public static unsafe EnterpriseBatterySaverProfiles.Profile.Location ValueOf (string name)
				{
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;";
					IntPtr native_name = JNIEnv.NewString (name);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_name);
						// Static invocation, so no instance is passed, only the argument buffer.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return Java.Lang.Object.GetObject<EnterpriseBatterySaverProfiles.Profile.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_name);
					}
				}

				[Register ("values", "()[Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;", "")]
				public static unsafe EnterpriseBatterySaverProfiles.Profile.Location[] Values ()
				{
					const string __id = "values.()[Lcom/velrara/device/configuration/EnterpriseBatterySaverProfiles$Profile$Location;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (EnterpriseBatterySaverProfiles.Profile.Location[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnterpriseBatterySaverProfiles.Profile.Location));
				}
			}
		}
	}
}
