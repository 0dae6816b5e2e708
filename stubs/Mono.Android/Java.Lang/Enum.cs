// Stand-in for Android's Java.Lang.Enum and Java.Lang.Class, peers of Java enums and classes:
// their values live in Java, so only wrapping an existing handle is possible here.
using Android.Runtime;

namespace Java.Lang;

public abstract class Enum : Object
{
    protected Enum(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public sealed class Class : Object
{
    internal Class(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
