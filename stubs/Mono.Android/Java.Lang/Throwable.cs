// Stand-in for Android's Java exceptions (Java.Lang.Throwable, Exception, RuntimeException): managed
// exceptions that can also be the peer of a Java throwable, which here would need a Java VM.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

public class Throwable : System.Exception, IJavaObject, IJavaPeerable
{
    private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

    public Throwable(IntPtr handle, JniHandleOwnership transfer)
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

public class Exception : Throwable
{
    public Exception(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }
}

public class RuntimeException : Exception
{
    public RuntimeException(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }
}
