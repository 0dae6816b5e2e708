/*
 * Portrait-only activity for the account info view model that supplies only its layout id and
 * inherits all other behaviour from BaseActivity.
 */
using Android.App;
using Android.Content.PM;
using Daldetro.Dalvalia.Core.ViewModels.Main.Account;
using Google.Android.Material.BottomNavigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.Main.Account
{
    [Activity (ScreenOrientation = ScreenOrientation.Portrait)]
    [MvxActivityPresentation]
    public class AccountInfoView : BaseActivity<AccountInfoViewModel>
    {
        protected override int ActivityLayoutId =>
            Resource.Layout.activity_accountInfo;
    }
}
