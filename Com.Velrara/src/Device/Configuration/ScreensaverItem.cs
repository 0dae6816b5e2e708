/*
 * Exposes a Java screensaver item and its nested builder to managed code by forwarding each
 * property read and builder call through JNI to the Java class registered under the same name. A
 * caller creates a Builder with a file path, chains the With... setters, and calls Build to get a
 * ScreensaverItem. Each setter sends one argument to Java and wraps the builder reference Java
 * returns. The item's Animation, BackgroundColor, Duration and File getters then read values back
 * from the Java object. Each class keeps one static JniPeerMembers table that resolves and caches
 * method IDs from "name.signature" strings. The cb_, Get...Handler and n_ groups carry calls the
 * other way, so Java code calling these methods on a managed subclass reaches the managed virtual
 * member.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Velrara.Device.Configuration
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a wrapper over an existing Java class rather than a managed
    /// type that needs its own Java counterpart.
    /// </summary>
    [Register("com/velrara/device/configuration/ScreensaverItem", DoNotGenerateAcw = true)]
    public class ScreensaverItem : Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance and every member below; method and field lookups go through
        /// this table, keyed by the JNI class name and tied to this managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/ScreensaverItem", typeof(ScreensaverItem));

        /// <summary>
        /// Global reference to the Java class object, held by the peer table for the life of the
        /// process and not owned by any instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Java.Interop resolves instance calls through this table, so it must describe this exact
        /// Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java.Lang.Object consults ThresholdClass and ThresholdType when deciding whether a call
        /// on this peer should dispatch virtually or go straight to this Java class's
        /// implementation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer tells the base
        /// whether it takes over the given reference or only borrows it.
        /// </summary>
        protected ScreensaverItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes a zero handle to the base so no Java object exists yet, then creates one through
        /// the no-argument Java constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ScreensaverItem() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java itself started construction, for example for a
            // managed subclass created from the Java side; creating a second object would orphan
            // the first.
            if (Handle != IntPtr.Zero)
                return;
            // Allocates the Java object using the runtime type, so a managed subclass gets its own
            // Java counterpart class rather than the plain base class.
            JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // Takes ownership of the local reference returned by allocation; the base turns it
            // into a longer-lived reference and frees the local one.
            SetHandle(peerReference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor only after the handle is set, so callbacks during
            // construction can already find this managed peer.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate, created on first request so the registration lookup does not
        /// allocate a new delegate each time.
        /// </summary>
        static Delegate cb_getAnimation;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Animation getter; the runtime calls it when
        /// binding Java's getAnimation on a managed subclass to n_GetAnimation.
        /// </summary>
        static Delegate GetGetAnimationHandler()
        {
            if (cb_getAnimation == null)
                cb_getAnimation = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAnimation);
            return cb_getAnimation;
        }

        /// <summary>
        /// Entry point from Java; jnienv and native__this arrive as raw pointers and the result
        /// must be a JNI reference Java can use.
        /// </summary>
        static IntPtr n_GetAnimation(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this is owned by the Java caller, so this wrapper
            // lookup must not delete it.
            ScreensaverItem __this = GetObject<ScreensaverItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the managed virtual property so a managed override is honoured, then
            // hands Java a new local reference to the result.
            return JNIEnv.ToLocalJniHandle(__this.Animation);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's getAnimation; on a managed subclass the call can reach Java's own
        /// implementation instead of looping back into an override.
        /// </summary>
        public virtual unsafe ScreensaverAnimation Animation
        {
            [Register("getAnimation", "()Lcom/velrara/device/configuration/ScreensaverAnimation;", "GetGetAnimationHandler")]
            get
            {
                // The returned local reference is handed to GetObject to own and release; a zero
                // reference comes back as null.
                return GetObject<ScreensaverAnimation>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAnimation.()Lcom/velrara/device/configuration/ScreensaverAnimation;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
        static Delegate GetGetBackgroundColorHandler()
        {
            if (cb_getBackgroundColor == null)
                cb_getBackgroundColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBackgroundColor);
            return cb_getBackgroundColor;
        }

        /// <summary>
        /// Converts the managed string returned by BackgroundColor into a new Java string reference
        /// for the Java caller.
        /// </summary>
        static IntPtr n_GetBackgroundColor(IntPtr jnienv, IntPtr native__this)
        {
            ScreensaverItem __this = GetObject<ScreensaverItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.BackgroundColor);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returned as whatever string Java holds; the builder also accepts an int colour, and no
        /// conversion between the two forms happens in this class.
        /// </summary>
        public virtual unsafe string BackgroundColor
        {
            [Register("getBackgroundColor", "()Ljava/lang/String;", "GetGetBackgroundColorHandler")]
            get
            {
                // GetString copies the Java characters into a managed string and, because of
                // TransferLocalRef, deletes the local reference afterwards.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getBackgroundColor.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDuration;
#pragma warning disable 0169
        static Delegate GetGetDurationHandler()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetDuration);
            return cb_getDuration;
        }

        /// <summary>
        /// Primitive return: the int passes straight back to Java with no reference to create or
        /// release.
        /// </summary>
        static int n_GetDuration(IntPtr jnienv, IntPtr native__this)
        {
            ScreensaverItem __this = GetObject<ScreensaverItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Duration;
        }
#pragma warning restore 0169

        /// <summary>
        /// Plain int read from Java's getDuration; its unit and range are set by the Java class.
        /// </summary>
        public virtual unsafe int Duration
        {
            [Register("getDuration", "()I", "GetGetDurationHandler")]
            get
            {
                // Int32 calls return the value directly, so unlike the object getters there is no
                // handle to wrap or free.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getDuration.()I", this, null);
            }
        }

        static Delegate cb_getFile;
#pragma warning disable 0169
        static Delegate GetGetFileHandler()
        {
            if (cb_getFile == null)
                cb_getFile = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFile);
            return cb_getFile;
        }

        static IntPtr n_GetFile(IntPtr jnienv, IntPtr native__this)
        {
            ScreensaverItem __this = GetObject<ScreensaverItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as the background colour callback, but reading the managed File
            // property.
            return JNIEnv.NewString(__this.File);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads back the file path, the only value the Builder constructor requires.
        /// </summary>
        public virtual unsafe string File
        {
            [Register("getFile", "()Ljava/lang/String;", "GetGetFileHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getFile.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the nested Java builder class, whose name uses Java's $ separator; it has its own
        /// peer table because Java treats it as a separate class.
        /// </summary>
        [Register("com/velrara/device/configuration/ScreensaverItem$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Uses the builder's own class name and managed type, so its method IDs are resolved
            /// apart from those of the outer class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/ScreensaverItem$Builder", typeof(ScreensaverItem.Builder));

            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used by the runtime when Java returns a builder instance, for instance from the
            /// chained With... calls below.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Builds a Java builder from a file path by calling Java's one-string-argument
            /// constructor.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe Builder(string file) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when Java already started constructing this peer, as in the
                // item's default constructor.
                if (Handle != IntPtr.Zero)
                    return;

                // A null file produces a zero handle, so Java receives null; what the Java
                // constructor does with that is decided on the Java side.
                IntPtr native_file = JNIEnv.NewString(file);
                try
                {
                    // One slot per Java parameter, placed on the stack because it is only needed
                    // for the duration of the call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_file);
                    // The signature string selects the one-string constructor; the argument array
                    // is passed to both the allocation step and the constructor call.
                    JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                    SetHandle(peerReference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // The Java string is only a local reference for this call, so it is released
                    // even when construction throws, which keeps the JNI local reference table
                    // from filling up in long-lived threads.
                    JNIEnv.DeleteLocalRef(native_file);
                }
            }

            static Delegate cb_build;
#pragma warning disable 0169
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Lets Java's build reach a managed override of Build, returning Java a new local
            /// reference to the item it produces.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                ScreensaverItem.Builder __this = GetObject<ScreensaverItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }
#pragma warning restore 0169

            /// <summary>
            /// Final step of the chain: asks Java to assemble the item from the values set so far
            /// and wraps the result.
            /// </summary>
            [Register("build", "()Lcom/velrara/device/configuration/ScreensaverItem;", "GetBuildHandler")]
            public virtual unsafe ScreensaverItem Build()
            {
                // The Java item arrives as a local reference that GetObject takes over and wraps
                // as a ScreensaverItem.
                return GetObject<ScreensaverItem>(_members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/velrara/device/configuration/ScreensaverItem;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_withAnimation_Lcom_velrara_device_configuration_ScreensaverAnimation_;
#pragma warning disable 0169
            static Delegate GetWithAnimation_Lcom_velrara_device_configuration_ScreensaverAnimation_Handler()
            {
                if (cb_withAnimation_Lcom_velrara_device_configuration_ScreensaverAnimation_ == null)
                    cb_withAnimation_Lcom_velrara_device_configuration_ScreensaverAnimation_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithAnimation_Lcom_velrara_device_configuration_ScreensaverAnimation_);
                return cb_withAnimation_Lcom_velrara_device_configuration_ScreensaverAnimation_;
            }

            /// <summary>
            /// Callback for the object-typed withAnimation overload; the separate string overload
            /// has its own callback because JNI tells them apart by signature.
            /// </summary>
            static IntPtr n_WithAnimation_Lcom_velrara_device_configuration_ScreensaverAnimation_(IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
            {
                ScreensaverItem.Builder __this = GetObject<ScreensaverItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Borrows the argument reference from Java; the Java caller still owns it, so it
                // must not be released here.
                ScreensaverAnimation animation = GetObject<ScreensaverAnimation>(native_animation, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithAnimation(animation));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the animation from an existing Java animation object; the string overload below
            /// takes a name instead.
            /// </summary>
            [Register("withAnimation", "(Lcom/velrara/device/configuration/ScreensaverAnimation;)Lcom/velrara/device/configuration/ScreensaverItem$Builder;", "GetWithAnimation_Lcom_velrara_device_configuration_ScreensaverAnimation_Handler")]
            public virtual unsafe ScreensaverItem.Builder WithAnimation(ScreensaverAnimation animation)
            {
                const string __id = "withAnimation.(Lcom/velrara/device/configuration/ScreensaverAnimation;)Lcom/velrara/device/configuration/ScreensaverItem$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null animation is sent as a zero reference, which Java sees as null.
                    __args[0] = new JniArgumentValue((animation == null) ? IntPtr.Zero : ((Java.Lang.Object)animation).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    // If the reference Java returns points to an object that already has a managed
                    // peer, GetObject yields that peer, so chaining keeps working on the same
                    // wrapper.
                    return GetObject<ScreensaverItem.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the managed animation alive until the Java call returns, so its handle
                    // cannot be released while Java is still using the raw pointer taken from it.
                    GC.KeepAlive(animation);
                }
            }

            static Delegate cb_withAnimation_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetWithAnimation_Ljava_lang_String_Handler()
            {
                if (cb_withAnimation_Ljava_lang_String_ == null)
                    cb_withAnimation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithAnimation_Ljava_lang_String_);
                return cb_withAnimation_Ljava_lang_String_;
            }

            /// <summary>
            /// The Java string is turned into a managed string before the call, so the override
            /// receives an ordinary string or null.
            /// </summary>
            static IntPtr n_WithAnimation_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
            {
                ScreensaverItem.Builder __this = GetObject<ScreensaverItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // DoNotTransfer leaves the Java caller's string reference alone while its
                // characters are copied.
                string animation = JNIEnv.GetString(native_animation, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithAnimation(animation));
            }
#pragma warning restore 0169

            /// <summary>
            /// String form of withAnimation; the text is passed to Java unchanged, and Java decides
            /// how it is interpreted.
            /// </summary>
            [Register("withAnimation", "(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverItem$Builder;", "GetWithAnimation_Ljava_lang_String_Handler")]
            public virtual unsafe ScreensaverItem.Builder WithAnimation(string animation)
            {
                const string __id = "withAnimation.(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverItem$Builder;";
                // Creates a temporary Java copy of the string; it is owned here and freed in the
                // finally block.
                IntPtr native_animation = JNIEnv.NewString(animation);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_animation);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return GetObject<ScreensaverItem.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Released after the call whether it succeeded or threw, since Java keeps its
                    // own reference if it needs the string.
                    JNIEnv.DeleteLocalRef(native_animation);
                }
            }

            static Delegate cb_withBackgroundColor_I;
#pragma warning disable 0169
            static Delegate GetWithBackgroundColor_IHandler()
            {
                if (cb_withBackgroundColor_I == null)
                    cb_withBackgroundColor_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_WithBackgroundColor_I);
                return cb_withBackgroundColor_I;
            }

            /// <summary>
            /// Passes the int colour through unchanged; primitive arguments need no conversion or
            /// release.
            /// </summary>
            static IntPtr n_WithBackgroundColor_I(IntPtr jnienv, IntPtr native__this, int backgroundColor)
            {
                ScreensaverItem.Builder __this = GetObject<ScreensaverItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithBackgroundColor(backgroundColor));
            }
#pragma warning restore 0169

            /// <summary>
            /// Int form of the background colour; its encoding is set by the Java method, not
            /// checked here.
            /// </summary>
            [Register("withBackgroundColor", "(I)Lcom/velrara/device/configuration/ScreensaverItem$Builder;", "GetWithBackgroundColor_IHandler")]
            public virtual unsafe ScreensaverItem.Builder WithBackgroundColor(int backgroundColor)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A JniArgumentValue built from an int fills the jint slot that the "(I)"
                // signature expects.
                __args[0] = new JniArgumentValue(backgroundColor);
                return GetObject<ScreensaverItem.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod("withBackgroundColor.(I)Lcom/velrara/device/configuration/ScreensaverItem$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_withBackgroundColor_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetWithBackgroundColor_Ljava_lang_String_Handler()
            {
                if (cb_withBackgroundColor_Ljava_lang_String_ == null)
                    cb_withBackgroundColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithBackgroundColor_Ljava_lang_String_);
                return cb_withBackgroundColor_Ljava_lang_String_;
            }

            static IntPtr n_WithBackgroundColor_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundColor)
            {
                ScreensaverItem.Builder __this = GetObject<ScreensaverItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string backgroundColor = JNIEnv.GetString(native_backgroundColor, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithBackgroundColor(backgroundColor));
            }
#pragma warning restore 0169

            /// <summary>
            /// String form of the background colour; validation of the text, if any, happens on the
            /// Java side.
            /// </summary>
            [Register("withBackgroundColor", "(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverItem$Builder;", "GetWithBackgroundColor_Ljava_lang_String_Handler")]
            public virtual unsafe ScreensaverItem.Builder WithBackgroundColor(string backgroundColor)
            {
                const string __id = "withBackgroundColor.(Ljava/lang/String;)Lcom/velrara/device/configuration/ScreensaverItem$Builder;";
                // Temporary Java string for the argument, released in finally as in the other
                // string-taking calls.
                IntPtr native_backgroundColor = JNIEnv.NewString(backgroundColor);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_backgroundColor);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return GetObject<ScreensaverItem.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_backgroundColor);
                }
            }

            /// <summary>
            /// Cached delegate for withDuration, built lazily in the same way as the other
            /// handlers.
            /// </summary>
            static Delegate cb_withDuration_I;
#pragma warning disable 0169
            static Delegate GetWithDuration_IHandler()
            {
                if (cb_withDuration_I == null)
                    cb_withDuration_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_WithDuration_I);
                return cb_withDuration_I;
            }

            /// <summary>
            /// Duration arrives as a plain int from Java and is passed on unchanged to the managed
            /// virtual method.
            /// </summary>
            static IntPtr n_WithDuration_I(IntPtr jnienv, IntPtr native__this, int duration)
            {
                ScreensaverItem.Builder __this = GetObject<ScreensaverItem.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithDuration(duration));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the duration as an int, which Java's getDuration on the built item reads back.
            /// </summary>
            [Register("withDuration", "(I)Lcom/velrara/device/configuration/ScreensaverItem$Builder;", "GetWithDuration_IHandler")]
            public virtual unsafe ScreensaverItem.Builder WithDuration(int duration)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // No reference is created for the int argument, so unlike the string setters this
                // method needs no try/finally.
                __args[0] = new JniArgumentValue(duration);
                return GetObject<ScreensaverItem.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod("withDuration.(I)Lcom/velrara/device/configuration/ScreensaverItem$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
