/*
 * Portrait-only activity for the log-off confirmation view model that supplies only its layout id
 * and inherits all other behaviour from BaseActivity.
 */
using Android.App;
using Android.Content.PM;
using Daldetro.Dalvalia.Core.ViewModels.Main.Account;
using Google.Android.Material.BottomNavigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.Main.Account
{
    [Activity (ScreenOrientation = ScreenOrientation.Portrait)]
    public class LogOffConfirmationView : BaseActivity<LogOffConfirmationViewModel>
    {
        protected override int ActivityLayoutId =>
            Resource.Layout.activity_logoffConfirmation;
    }
}
