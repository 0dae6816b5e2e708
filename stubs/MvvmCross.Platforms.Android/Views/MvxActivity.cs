// Stand-in for MvvmCross's Android activities (MvxActivity, MvxActivity<TViewModel> and the start
// activity). On a device the presenter starts an activity for a view model and hands it that view
// model and a binding context; both are plain properties here. The rest of an activity is
// Android's (stubs/Mono.Android), where each call into the view system throws.
using Android.App;
using Java.Interop;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views;

public abstract class MvxActivity : Activity
{
    public IMvxViewModel? ViewModel { get; set; }

    public IMvxAndroidBindingContext? BindingContext { get; set; }

    /// <summary>The manager of the activity's fragments (the stand-in's fragments are Android's own).</summary>
    public FragmentManager SupportFragmentManager => throw JavaVm.Unavailable();
}

public abstract class MvxActivity<TViewModel> : MvxActivity
    where TViewModel : class, IMvxViewModel
{
    public new TViewModel? ViewModel
    {
        get => (TViewModel?)base.ViewModel;
        set => base.ViewModel = value;
    }
}

/// <summary>The launcher activity: on a device it runs the app's setup and then its app start,
/// which shows the first screen.</summary>
public abstract class MvxStartActivity : Activity
{
}
