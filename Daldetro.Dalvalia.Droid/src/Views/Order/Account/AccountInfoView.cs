/*
 * Portrait-only activity for AccountInfoViewModel, presented by MvvmCross as an activity, whose
 * own code only supplies its layout resource to BaseActivity.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.App;
using Android.Content.PM;
using Daldetro.Dalvalia.Core.ViewModels.Order.Account;

namespace Daldetro.Dalvalia.Droid.Views.Order.Account
{
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class AccountInfoView : BaseActivity<AccountInfoViewModel>
    {
        protected override int ActivityLayoutId
        {
            get { return Resource.Layout.view_account_info; }
        }
    }
}
