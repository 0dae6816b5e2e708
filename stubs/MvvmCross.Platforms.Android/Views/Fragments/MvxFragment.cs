// Stand-in for MvvmCross's Android fragments (MvxFragment, MvxDialogFragment and their generic
// forms). On a device the presenter or a pager adapter makes a fragment for a view model and hands
// it that view model; the fragment's binding context binds its layout to it, and the fragment runs
// the view model's view lifecycle along its own. The rest of a fragment is Android's
// (stubs/Mono.Android), where each call into the view system throws.
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    /// <summary>A fragment that inflates its layout with bindings.</summary>
    public interface IMvxFragmentView
    {
        IMvxAndroidBindingContext? BindingContext { get; }
    }

    public class MvxFragment : Fragment, IMvxFragmentView, IMvxAndroidView
    {
        public MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext(this);
        }

        public IMvxViewModel? ViewModel { get; set; }

        public IMvxAndroidBindingContext? BindingContext { get; set; }

        public override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel?.ViewCreated();
        }

        public override void OnResume()
        {
            base.OnResume();
            if (ViewModel != null)
                MvxViewLifecycle.Appear(ViewModel, created: false);
        }

        public override void OnPause()
        {
            if (ViewModel != null)
                MvxViewLifecycle.Disappear(ViewModel, destroyed: false);
            base.OnPause();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy();
            base.OnDestroy();
        }
    }

    public class MvxFragment<TViewModel> : MvxFragment
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel? ViewModel
        {
            get => (TViewModel?)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>A dialog fragment, shown by the presenter over the top activity; it leaves the
    /// presenter's live views when destroyed.</summary>
    public class MvxDialogFragment : DialogFragment, IMvxFragmentView, IMvxAndroidView
    {
        public MvxDialogFragment()
        {
            BindingContext = new MvxAndroidBindingContext(this);
        }

        public IMvxViewModel? ViewModel { get; set; }

        public IMvxAndroidBindingContext? BindingContext { get; set; }

        public override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel?.ViewCreated();
        }

        public override void OnResume()
        {
            base.OnResume();
            if (ViewModel != null)
                MvxViewLifecycle.Appear(ViewModel, created: false);
        }

        public override void OnPause()
        {
            if (ViewModel != null)
                MvxViewLifecycle.Disappear(ViewModel, destroyed: false);
            base.OnPause();
        }

        public override void OnDestroy()
        {
            MvxAndroidLiveViews.Instance.Destroyed(this);
            ViewModel?.ViewDestroy();
            base.OnDestroy();
        }
    }

    public class MvxDialogFragment<TViewModel> : MvxDialogFragment
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel? ViewModel
        {
            get => (TViewModel?)base.ViewModel;
            set => base.ViewModel = value;
        }
    }
}
