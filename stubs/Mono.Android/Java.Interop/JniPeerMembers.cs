// Stand-in for Android's Java interop member tables (Java.Interop.JniPeerMembers and its method
// and field accessors). Building a table is plain, so bindings' static fields initialise; every
// lookup or call of a Java member throws JavaVmUnavailableException.
namespace Java.Interop;

public class JniPeerMembers
{
    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
    {
        JniPeerTypeName = jniPeerTypeName;
        ManagedPeerType = managedPeerType;
        InstanceMethods = new JniInstanceMethods();
        InstanceFields = new JniInstanceFields();
        StaticMethods = new JniStaticMethods();
        StaticFields = new JniStaticFields();
    }

    public string JniPeerTypeName { get; }
    public Type ManagedPeerType { get; }
    public JniType JniPeerType => throw JavaVm.Unavailable($"Looking up the Java class {JniPeerTypeName}");
    public JniInstanceMethods InstanceMethods { get; }
    public JniInstanceFields InstanceFields { get; }
    public JniStaticMethods StaticMethods { get; }
    public JniStaticFields StaticFields { get; }
}

public sealed class JniType
{
    private JniType()
    {
    }

    public JniObjectReference PeerReference => default;
}

public sealed unsafe class JniInstanceMethods
{
    internal JniInstanceMethods()
    {
    }

    public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
    public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
}

public sealed class JniInstanceFields
{
    internal JniInstanceFields()
    {
    }

    public int GetInt32Value(string encodedMember, IJavaPeerable self) => throw JavaVm.Unavailable();
    public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => throw JavaVm.Unavailable();
    public void SetValue(string encodedMember, IJavaPeerable self, int value) => throw JavaVm.Unavailable();
    public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => throw JavaVm.Unavailable();
}

public sealed unsafe class JniStaticMethods
{
    internal JniStaticMethods()
    {
    }

    public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => throw JavaVm.Unavailable();
}

public sealed class JniStaticFields
{
    internal JniStaticFields()
    {
    }

    public JniObjectReference GetObjectValue(string encodedMember) => throw JavaVm.Unavailable();
}
