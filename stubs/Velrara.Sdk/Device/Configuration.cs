// Stand-in for the Velrara device SDK's configuration base types that Com.Velrara derives from
// or names but does not hold (Property and its numeric and text kinds, PropertyGroup, the
// PropertyGetter interface, UsbWhitelistedDevice). Their values live on the device, in Java:
// with no Java VM here, reading or writing one throws JavaVmUnavailableException.
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration;

public interface IPropertyGetter : IJavaObject, IJavaPeerable
{
}

public abstract class Property : Java.Lang.Object
{
    protected Property(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>Sets the property's value, a Java object (a bool converts to one).</summary>
    public virtual void Set(Java.Lang.Object? value) => throw JavaVm.Unavailable();
}

public class NumericProperty : Property
{
    protected NumericProperty(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public class TextProperty : Property
{
    protected TextProperty(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public abstract class PropertyGroup : Java.Lang.Object
{
    protected PropertyGroup(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public class UsbWhitelistedDevice : Java.Lang.Object
{
    protected UsbWhitelistedDevice(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
