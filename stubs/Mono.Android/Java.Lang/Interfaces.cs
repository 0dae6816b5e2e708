// Stand-in for Android's bindings of Java interfaces the bindings implement or return
// (java.lang.Cloneable, java.lang.Iterable, java.util.Iterator, android.os.Parcelable.Creator):
// markers for a Java object; their methods live in Java.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public interface ICloneable : IJavaObject, IJavaPeerable
    {
    }

    public interface IIterable : IJavaObject, IJavaPeerable
    {
    }
}

namespace Java.Util
{
    public interface IIterator : IJavaObject, IJavaPeerable
    {
    }
}

namespace Android.OS
{
    public interface IParcelableCreator : IJavaObject, IJavaPeerable
    {
    }
}
