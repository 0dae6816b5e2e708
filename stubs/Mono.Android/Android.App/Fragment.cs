// Stand-in for Android's fragments and dialogs (android.app.Fragment, DialogFragment,
// FragmentManager and Dialog). Android makes, attaches and shows them: one made in C# is a plain
// object, and each call that reaches Android's view system (the lifecycle's base calls included)
// throws JavaVmUnavailableException.
using Android.Content;
using Android.OS;
using Android.Views;
using Java.Interop;

namespace Android.App;

public class Fragment : Java.Lang.Object
{
    public Context? Context => throw JavaVm.Unavailable();

    public Activity? Activity => throw JavaVm.Unavailable();

    /// <summary>The root of the fragment's views, once OnCreateView has made it.</summary>
    public View? View => throw JavaVm.Unavailable();

    public Android.Content.Res.Resources Resources => throw JavaVm.Unavailable();

    public virtual void OnCreate(Bundle? savedInstanceState) => throw JavaVm.Unavailable();

    public virtual View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState) =>
        throw JavaVm.Unavailable();

    public virtual void OnDestroyView() => throw JavaVm.Unavailable();

    public virtual void OnResume() => throw JavaVm.Unavailable();

    public virtual void OnPause() => throw JavaVm.Unavailable();

    public virtual void OnDestroy() => throw JavaVm.Unavailable();
}

public class DialogFragment : Fragment
{
    public Dialog? Dialog => throw JavaVm.Unavailable();

    /// <summary>The style resource of the dialog's window.</summary>
    public virtual int Theme => throw JavaVm.Unavailable();

    /// <summary>Adds the dialog to <paramref name="manager"/> under <paramref name="tag"/> and shows it.</summary>
    public void Show(FragmentManager? manager, string? tag) => throw JavaVm.Unavailable();

    public void Dismiss() => throw JavaVm.Unavailable();
}

public abstract class FragmentManager : Java.Lang.Object
{
}

public class Dialog : Java.Lang.Object, IDialogInterface
{
    public Window? Window => throw JavaVm.Unavailable();

    public void SetOnShowListener(IDialogInterfaceOnShowListener? listener) => throw JavaVm.Unavailable();
}
