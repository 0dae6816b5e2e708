/*
 * Portrait activity for the removal confirmation screen. It only names its layout, and everything
 * else is inherited from BaseActivity for RemovalConfirmationViewModel.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Android.OS;
using Android.Content.PM;

namespace Daldetro.Dalvalia.Droid.Views.Core
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class RemovalConfirmationView : BaseActivity<RemovalConfirmationViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_removal_confirmation;

    }
}
