// Stand-in for the Velrara device SDK's cradle types that Com.Velrara names but does not hold
// (InsertionState, Time, the CradleInsertionEventListener interface): peers of Java objects, which
// here never exist.
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Cradle;

public class InsertionState : Java.Lang.Object
{
    protected InsertionState(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public class Time : Java.Lang.Object
{
    protected Time(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

[Register("com/velrara/cradle/CradleInsertionEventListener", DoNotGenerateAcw = true)]
public interface ICradleInsertionEventListener : IJavaObject, IJavaPeerable
{
    void OnInsertionEvent(InsertionState p0);
}
