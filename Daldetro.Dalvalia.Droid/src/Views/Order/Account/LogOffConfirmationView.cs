/*
 * Portrait-only activity for LogOffConfirmationViewModel whose only own behaviour is supplying its
 * layout resource to BaseActivity.
 */
using Android.App;
using Android.Content.PM;
using Daldetro.Dalvalia.Core.ViewModels.Order.Account;

namespace Daldetro.Dalvalia.Droid.Views.Order.Account
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LogOffConfirmationView : BaseActivity<LogOffConfirmationViewModel>
    {
        protected override int ActivityLayoutId
        {
            get { return Resource.Layout.view_log_off_confirmation; }
        }
    }
}
