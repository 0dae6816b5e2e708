// Stand-in for the value types and markers of Android's Java interop layer (Java.Interop): plain
// carriers of handles and arguments, which here never reach a Java VM.
namespace Java.Interop;

public interface IJavaPeerable : IDisposable
{
}

public readonly struct JniObjectReference
{
    public JniObjectReference(IntPtr handle)
    {
        Handle = handle;
    }

    public IntPtr Handle { get; }
}

/// <summary>One argument of a call into Java; kept as raw bits, as JNI passes it.</summary>
public readonly struct JniArgumentValue
{
    private readonly long _bits;

    public JniArgumentValue(bool value) => _bits = value ? 1 : 0;
    public JniArgumentValue(int value) => _bits = value;
    public JniArgumentValue(long value) => _bits = value;
    public JniArgumentValue(IntPtr value) => _bits = value;
    public JniArgumentValue(JniObjectReference value) => _bits = value.Handle;
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
public sealed class JavaTypeParametersAttribute : Attribute
{
    public JavaTypeParametersAttribute(string[] typeParameters)
    {
        TypeParameters = typeParameters;
    }

    public string[] TypeParameters { get; }
}
