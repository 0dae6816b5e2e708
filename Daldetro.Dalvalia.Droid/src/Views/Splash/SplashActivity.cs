using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Droid.MigrationHelpers;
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
        /// <summary>
        /// Before the first screen: the stored client key is moved out of the legacy secure storage,
        /// and the current scan engine is resolved so the first screen can listen to it.
        /// </summary>
        protected override async Task RunAppStartAsync(Bundle bundle)
        {
            await SecureStorageMigration.MigrateIfNeededAsync();
            await ScanEngineHelper.ResolveScanEngine();
            await base.RunAppStartAsync(bundle);
        }
    }
}
