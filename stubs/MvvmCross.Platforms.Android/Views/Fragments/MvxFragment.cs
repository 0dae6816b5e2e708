// Stand-in for MvvmCross's Android fragments (MvxFragment, MvxDialogFragment and their generic
// forms). On a device the presenter or a pager adapter makes a fragment for a view model and hands
// it that view model and a binding context; both are plain properties here. The rest of a fragment
// is Android's (stubs/Mono.Android), where each call into the view system throws.
using Android.App;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    /// <summary>A fragment that inflates its layout with bindings.</summary>
    public interface IMvxFragmentView
    {
        IMvxAndroidBindingContext? BindingContext { get; }
    }

    public class MvxFragment : Fragment, IMvxFragmentView
    {
        public IMvxViewModel? ViewModel { get; set; }

        public IMvxAndroidBindingContext? BindingContext { get; set; }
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

    public class MvxDialogFragment : DialogFragment, IMvxFragmentView
    {
        public IMvxViewModel? ViewModel { get; set; }

        public IMvxAndroidBindingContext? BindingContext { get; set; }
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
