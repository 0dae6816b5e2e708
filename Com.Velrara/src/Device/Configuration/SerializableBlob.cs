/*
 * Wraps an abstract Java class that implements Cloneable, exposing its no-argument constructor and
 * a virtual clone that returns a SerializableBlob. Because the managed class is abstract,
 * SerializableBlobInvoker is registered to the same Java class to serve as the concrete type the
 * runtime can create. The runtime uses it when it must wrap a Java instance that has no managed
 * subclass of its own, such as the result of Clone.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Velrara.Device.Configuration
{
    [Register("com/velrara/device/configuration/SerializableBlob", DoNotGenerateAcw = true)]
    public abstract class SerializableBlob : Java.Lang.Object, Java.Lang.ICloneable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/SerializableBlob", typeof(SerializableBlob));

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
        /// Used by the runtime and by SerializableBlobInvoker to wrap an existing Java object
        /// without calling a Java constructor.
        /// </summary>
        protected SerializableBlob(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Only a managed subclass can call this, since the class is abstract; allocation uses the
        /// runtime type so that subclass gets its own Java counterpart.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe SerializableBlob() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when Java started construction and the handle is already set, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(peerReference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached delegate letting Java's clone reach a managed override of Clone.
        /// </summary>
        static Delegate cb_clone;
#pragma warning disable 0169
        static Delegate GetCloneHandler()
        {
            if (cb_clone == null)
                cb_clone = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Clone);
            return cb_clone;
        }

        /// <summary>
        /// Borrows the caller's reference to find the managed peer, then returns a new local
        /// reference to the clone for Java.
        /// </summary>
        static IntPtr n_Clone(IntPtr jnienv, IntPtr native__this)
        {
            SerializableBlob __this = GetObject<SerializableBlob>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Clone());
        }
#pragma warning restore 0169

        /// <summary>
        /// Narrows ICloneable's clone to SerializableBlob; the copy itself is made by Java.
        /// </summary>
        [Register("clone", "()Lcom/velrara/device/configuration/SerializableBlob;", "GetCloneHandler")]
        public virtual unsafe SerializableBlob Clone()
        {
            // If the Java clone has no managed peer yet, wrapping it as the abstract type relies
            // on SerializableBlobInvoker being available to instantiate.
            return GetObject<SerializableBlob>(_members.InstanceMethods.InvokeVirtualObjectMethod("clone.()Lcom/velrara/device/configuration/SerializableBlob;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Registered under the same Java class as SerializableBlob, so wrappers for plain Java
    /// instances of that class can be created from managed code.
    /// </summary>
    [Register("com/velrara/device/configuration/SerializableBlob", DoNotGenerateAcw = true)]
    internal class SerializableBlobInvoker : SerializableBlob
    {
        /// <summary>
        /// The only constructor takes an existing handle, so this type never creates Java objects
        /// and only wraps ones that already exist.
        /// </summary>
        public SerializableBlobInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returns the invoker's own table, which shadows the base class's private one;
        /// ThresholdClass is not overridden and still comes from the base.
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
        /// Keyed to the invoker type, so ManagedPeerType and ThresholdType report
        /// SerializableBlobInvoker rather than the abstract base.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/SerializableBlob", typeof(SerializableBlobInvoker));
    }
}
