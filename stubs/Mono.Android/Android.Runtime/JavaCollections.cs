// Stand-in for Android's wrappers of Java collections (Android.Runtime.JavaList and its kin):
// converting to or from a Java collection needs a Java VM, so each call throws
// JavaVmUnavailableException.
using Java.Interop;

namespace Android.Runtime;

public static class JavaList<T>
{
    public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw JavaVm.Unavailable();
    public static IntPtr ToLocalJniHandle(IList<T>? items) => throw JavaVm.Unavailable();
}

public static class JavaCollection<T>
{
    public static ICollection<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw JavaVm.Unavailable();
    public static IntPtr ToLocalJniHandle(ICollection<T>? items) => throw JavaVm.Unavailable();
}

public static class JavaSet<T>
{
    public static ICollection<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw JavaVm.Unavailable();
    public static IntPtr ToLocalJniHandle(ICollection<T>? items) => throw JavaVm.Unavailable();
}

public static class JavaDictionary<TKey, TValue>
{
    public static IDictionary<TKey, TValue>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw JavaVm.Unavailable();
    public static IntPtr ToLocalJniHandle(IDictionary<TKey, TValue>? items) => throw JavaVm.Unavailable();
}

public static class JavaArray<T>
{
    public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw JavaVm.Unavailable();
    public static IntPtr ToLocalJniHandle(IList<T>? items) => throw JavaVm.Unavailable();
}
