using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Views;

namespace Daldetro.Dalvalia.Droid.Views.Splash
{
    /// <summary>
    /// Launcher entry point. NoHistory drops it from the back stack once MvvmCross moves on to the
    /// first view.
    /// </summary>
    [Activity(
            Theme = "@style/AppTheme.Splash",
            MainLauncher = true,
            NoHistory = true,
            Label = "@string/app_name",
            Icon = "@mipmap/ic_launcher",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : MvxStartActivity
    {
    }
}
