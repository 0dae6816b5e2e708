// Stand-in for Android's runtime layer (Android.Runtime): the registration attribute, handle
// ownership, JNI values and the JNIEnv entry points bindings call. No Java VM runs here: the
// attribute and the markers are plain, and every JNIEnv call throws JavaVmUnavailableException.
using System.Runtime.ExceptionServices;
using Java.Interop;

namespace Android.Runtime;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
    public RegisterAttribute(string name)
    {
        Name = name;
    }

    public RegisterAttribute(string name, string signature, string connector)
        : this(name)
    {
        Signature = signature;
        Connector = connector;
    }

    public string Name { get; }
    public string? Signature { get; }
    public string? Connector { get; }
    public bool DoNotGenerateAcw { get; set; }
}

public enum JniHandleOwnership
{
    DoNotTransfer = 0,
    TransferLocalRef = 1,
}

public interface IJavaObject : IDisposable
{
    IntPtr Handle { get; }
}

/// <summary>One argument of a raw JNI call.</summary>
public readonly struct JValue
{
    private readonly long _bits;

    public JValue(bool value) => _bits = value ? 1 : 0;
    public JValue(IntPtr value) => _bits = value;
    public JValue(IJavaObject? value) => _bits = value?.Handle ?? IntPtr.Zero;
}

/// <summary>The member table bindings build for their Java class.</summary>
public class XAPeerMembers : JniPeerMembers
{
    public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
        : base(jniPeerTypeName, managedPeerType)
    {
    }
}

public static unsafe class JNIEnv
{
    public static IntPtr NewString(string? text) => throw JavaVm.Unavailable();
    public static string? GetString(IntPtr value, JniHandleOwnership transfer) => throw JavaVm.Unavailable();
    public static IntPtr NewArray(int[]? array) => throw JavaVm.Unavailable();
    public static void CopyArray(IntPtr source, int[]? destination) => throw JavaVm.Unavailable();
    public static Array? GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType) => throw JavaVm.Unavailable();
    public static IntPtr ToLocalJniHandle(IJavaObject? value) => throw JavaVm.Unavailable();
    public static void DeleteLocalRef(IntPtr handle) => throw JavaVm.Unavailable();
    public static IntPtr NewGlobalRef(IntPtr handle) => throw JavaVm.Unavailable();
    public static void DeleteGlobalRef(IntPtr handle) => throw JavaVm.Unavailable();
    public static IntPtr GetObjectClass(IntPtr handle) => throw JavaVm.Unavailable();
    public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle) => throw JavaVm.Unavailable();
    public static string GetClassNameFromInstance(IntPtr handle) => throw JavaVm.Unavailable();
    public static IntPtr GetMethodID(IntPtr classHandle, string name, string signature) => throw JavaVm.Unavailable();
    public static void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* parameters) => throw JavaVm.Unavailable();
    public static IntPtr StartCreateInstance(string jniClassName, string constructorSignature) => throw JavaVm.Unavailable();
    public static void FinishCreateInstance(IntPtr handle, string constructorSignature) => throw JavaVm.Unavailable();
}

public static class JNINativeWrapper
{
    /// <summary>Wraps a callback for Java; with no Java to call it, the callback itself.</summary>
    public static Delegate CreateDelegate(Delegate callback) => callback;
}

public static class AndroidRuntimeInternal
{
    /// <summary>Waits for the Java/managed garbage-collector bridge; there is none here.</summary>
    public static void WaitForBridgeProcessing()
    {
    }
}

public static class AndroidEnvironmentInternal
{
    /// <summary>Reports an exception thrown in a callback from Java; here it is rethrown.</summary>
    public static void UnhandledException(Exception exception) => ExceptionDispatchInfo.Capture(exception).Throw();
}
