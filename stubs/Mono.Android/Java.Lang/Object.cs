// Stand-in for Android's Java.Lang.Object, the managed peer of a Java object. An object made in C#
// is a plain managed object here (no Java peer is created, its Handle stays zero); wrapping or
// calling a Java object needs a Java VM and throws JavaVmUnavailableException.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

public class Object : IJavaObject, IJavaPeerable
{
    private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

    public Object()
    {
    }

    public Object(IntPtr handle, JniHandleOwnership transfer)
    {
        Handle = handle;
    }

    public IntPtr Handle { get; private set; }

    public virtual JniPeerMembers JniPeerMembers => _members;

    protected virtual IntPtr ThresholdClass => throw JavaVm.Unavailable();

    protected virtual Type ThresholdType => _members.ManagedPeerType;

    protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
    {
        Handle = value;
    }

    /// <summary>The managed peer of a Java object; a null reference stays null.</summary>
    public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
        handle == IntPtr.Zero ? null : throw JavaVm.Unavailable();

    public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
        GetObject<T>(handle, transfer);

    /// <summary>A bool passed where Java takes an object becomes a java.lang.Boolean.</summary>
    public static implicit operator Object(bool value) => throw JavaVm.Unavailable("Boxing a bool as java.lang.Boolean");

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        Handle = IntPtr.Zero;
    }
}
