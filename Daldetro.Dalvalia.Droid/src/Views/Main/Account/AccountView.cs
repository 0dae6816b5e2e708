/*
 * Account tab fragment inside the main view pager. After the base fragment creates its view, it
 * replaces the adapter of the info list with one that alternates the row colours.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Daldetro.Dalvalia.Core.ViewModels.Main.Account;
using Daldetro.Dalvalia.Droid.Controls;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.Main.Account
{
    [Register ("AccountViewModel")]
    [MvxTabLayoutPresentation (
        ViewPagerResourceId = Resource.Id.tabFragmentContainer, 
        Title = "Account",
        ActivityHostViewModelType = typeof (AccountViewModel)
    )]
    public class AccountView : BaseFragment<AccountViewModel>
    {
        protected override int FragmentLayoutId =>
            Resource.Layout.fragment_account;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View childView = base.OnCreateView(inflater, container, savedInstanceState);
            var infoList = childView.FindViewById<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>(Resource.Id.account_info_list);
            // The list is optional in the layout, and without it the view is returned unchanged.
            // The new adapter shares this fragment's binding context, so row bindings keep the
            // same data context as the default adapter would.
            if (infoList != null)
            {
                infoList.Adapter = new AlternateColorRecyclerAdapter((IMvxAndroidBindingContext) this.BindingContext);
            }
            return childView;
        }
    }
}
