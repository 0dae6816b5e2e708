/*
 * Portrait-only activity for the removal confirmation view model that supplies only its layout id
 * and inherits all other behaviour from BaseActivity.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Daldetro.Dalvalia.Core;
using Daldetro.Dalvalia.Core.ViewModels.Main;
using Daldetro.Dalvalia.Core.ViewModels.Main.Order;
using Google.Android.Material.BottomNavigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.Main.Order
{
    [Activity (ScreenOrientation = ScreenOrientation.Portrait)]
    public class RemovalConfirmationView : BaseActivity<RemovalConfirmationViewModel>
    {
        protected override int ActivityLayoutId =>
            Resource.Layout.activity_removalConfirmation;
    }
}
