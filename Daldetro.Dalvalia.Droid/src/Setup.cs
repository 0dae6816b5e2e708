using Acr.UserDialogs;
using Daldetro.Dalvalia.Core;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Droid.Helpers.Converters;
using Daldetro.Dalvalia.Droid.Presenters;
using Daldetro.Dalvalia.Droid.Services;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using LordaVo.Android.Common.Services;
using LordaVo.ScanEngine;
using LordaVo.ScanEngine.Android;
using Microsoft.Maui.Storage;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Presenters;

namespace Daldetro.Dalvalia.Droid
{
    /// <summary>
    /// Android's side of the start: the platform services the core resolves, registered before the
    /// app's Initialize, the presenter, and the colour converters read from the app's resources
    /// afterwards.
    /// </summary>
    public class Setup : MvxAndroidSetup<App>
    {
        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeFirstChance(iocProvider);

            iocProvider.RegisterSingleton<IUserDialogs>(UserDialogs.Instance);
            iocProvider.RegisterSingleton<IBeepService>(new AndroidBeepService(ApplicationContext));
            iocProvider.RegisterSingleton<IDeviceService>(new AndroidDeviceService(ApplicationContext));
            iocProvider.RegisterSingleton<IScanEngineFactory>(new AndroidScanEngineFactory());
            iocProvider.RegisterSingleton<IPopupAnchorService>(new PopupAnchorService());
            iocProvider.RegisterSingleton(Preferences.Default);
        }

        protected override IMvxViewPresenter CreateViewPresenter()
        {
            return new AndroidViewPresenter(AndroidViewAssemblies);
        }

        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeLastChance(iocProvider);

            AlertStyleToBackgroundColorValueConverter.Init(ApplicationContext);
            VisualStyleToBackgroundColorValueConverter.Init(ApplicationContext);
            VisualStyleToTitleTextColorValueConverter.Init(ApplicationContext);
        }
    }
}
