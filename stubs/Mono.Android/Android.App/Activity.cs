// Stand-in for Android's Activity (android.app.Activity) and the [Activity] attribute from which
// Android's build writes the manifest's activity entries. Android makes and drives an activity: one
// made in C# is a plain object, and each call that reaches Android's window or view system (the
// lifecycle's base calls, the intent it was started with, Finish included) throws
// JavaVmUnavailableException.
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Java.Interop;

namespace Android.App;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class ActivityAttribute : Attribute
{
    public bool MainLauncher { get; set; }
    public bool NoHistory { get; set; }
    public string? Label { get; set; }
    public string? Icon { get; set; }
    public string? Theme { get; set; }
    public ScreenOrientation ScreenOrientation { get; set; }
    public SoftInput WindowSoftInputMode { get; set; }
}

public class Activity : Android.Content.Context
{
    public string? Title
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public Window? Window => throw JavaVm.Unavailable();

    public View? CurrentFocus => throw JavaVm.Unavailable();

    /// <summary>The intent that started the activity.</summary>
    public Android.Content.Intent? Intent => throw JavaVm.Unavailable();

    /// <summary>Closes the activity; Android then destroys it.</summary>
    public void Finish() => throw JavaVm.Unavailable();

    public View? FindViewById(int id) => throw JavaVm.Unavailable();

    public T? FindViewById<T>(int id) where T : View => throw JavaVm.Unavailable();

    public virtual void SetContentView(int layoutResID) => throw JavaVm.Unavailable();

    public virtual void SetContentView(View? view) => throw JavaVm.Unavailable();

    public void RunOnUiThread(Action action) => throw JavaVm.Unavailable();

    protected virtual void OnCreate(Bundle? savedInstanceState) => throw JavaVm.Unavailable();

    protected virtual void OnResume() => throw JavaVm.Unavailable();

    protected virtual void OnPostResume() => throw JavaVm.Unavailable();

    protected virtual void OnPause() => throw JavaVm.Unavailable();

    protected virtual void OnDestroy() => throw JavaVm.Unavailable();
}
