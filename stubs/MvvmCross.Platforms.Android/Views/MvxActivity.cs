// Stand-in for MvvmCross's Android activities (MvxActivity, MvxActivity<TViewModel> and the start
// activity). On a device the presenter starts an activity for a view model: the activity takes
// that view model from its intent as Android creates it, inflates its layout with bindings to it,
// and runs the view model's view lifecycle along its own. The start activity runs the app's setup
// and then its app start, which shows the first screen. The rest of an activity is Android's
// (stubs/Mono.Android), where each call into the view system throws.
using Android.App;
using Android.OS;
using Java.Interop;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views;

public abstract class MvxActivity : Activity, IMvxAndroidView
{
    protected MvxActivity()
    {
        BindingContext = new MvxAndroidBindingContext(this);
    }

    public IMvxViewModel? ViewModel { get; set; }

    public IMvxAndroidBindingContext? BindingContext { get; set; }

    /// <summary>The manager of the activity's fragments (the stand-in's fragments are Android's own).</summary>
    public FragmentManager SupportFragmentManager => throw JavaVm.Unavailable();

    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        ViewModel ??= MvxAndroidViewPresenter.TakeViewModel(Intent);
        MvxAndroidLiveViews.Instance.Created(this);
        ViewModel?.ViewCreated();
    }

    /// <summary>The layout is inflated with its MvxBind bindings to the view model.</summary>
    public override void SetContentView(int layoutResID) =>
        SetContentView(BindingContext!.BindingInflate(layoutResID, null));

    protected override void OnResume()
    {
        base.OnResume();
        MvxAndroidLiveViews.Instance.Resumed(this);
        if (ViewModel != null)
            MvxViewLifecycle.Appear(ViewModel, created: false);
    }

    protected override void OnPause()
    {
        if (ViewModel != null)
            MvxViewLifecycle.Disappear(ViewModel, destroyed: false);
        base.OnPause();
    }

    protected override void OnDestroy()
    {
        MvxAndroidLiveViews.Instance.Destroyed(this);
        ViewModel?.ViewDestroy();
        base.OnDestroy();
    }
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

/// <summary>The launcher activity: it runs the app's setup and then its app start, which shows the
/// first screen.</summary>
public abstract class MvxStartActivity : Activity
{
    protected override async void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        MvxAndroidLiveViews.Instance.Created(this);
        MvxAndroidSetup.EnsureInitialized(Application.Context);
        await RunAppStartAsync(savedInstanceState);
    }

    /// <summary>Starts the app (the registered IMvxAppStart); an app overrides it for work that must
    /// be done before the first screen.</summary>
    protected virtual Task RunAppStartAsync(Bundle? bundle) =>
        Mvx.IoCProvider.Resolve<IMvxAppStart>().Start();

    protected override void OnDestroy()
    {
        MvxAndroidLiveViews.Instance.Destroyed(this);
        base.OnDestroy();
    }
}
