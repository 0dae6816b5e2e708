/*
 * Portrait activity for the scanner connection step. It only names its layout and inherits the
 * rest from BaseActivity for ConnectScannerViewModel. MvxActivityPresentation lets the MvvmCross
 * presenter open it when that view model is shown.
 */
using Android.App;
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Setup;
using Daldetro.Dalvalia.Droid.Controls;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using Android.Content.PM;
using MvvmCross;

namespace Daldetro.Dalvalia.Droid.Views.Setup
{
    [MvxActivityPresentation()]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConnectScannerView : BaseActivity<ConnectScannerViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_connectscanner;
    }
}
