// Stand-in for Android's Application (android.app.Application): the process's one application,
// which is the Context that Application.Context hands out, and the [Application] attribute from
// which Android's build writes the manifest's application class.
using Android.Runtime;

namespace Android.App;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class ApplicationAttribute : Attribute
{
}

public class Application : Android.Content.Context
{
    public static Android.Content.Context Context { get; } = new Application();

    protected Application()
    {
    }

    /// <summary>The constructor Android calls to make the app's application class.</summary>
    protected Application(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>Android calls this once the application is made, before the first activity.</summary>
    public virtual void OnCreate()
    {
    }
}
