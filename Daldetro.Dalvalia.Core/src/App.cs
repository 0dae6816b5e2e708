/*
 * Sets up the MvvmCross container when the app starts. It registers service classes by naming
 * convention, adds explicit lazy singletons and builds the AutoMapper mapper. It picks the first
 * screen from whether the device is already configured. The last step resolves the connection
 * service and gives it the three endpoints from CurrentSettings, so it must stay after every
 * registration that service could need.
 */
using Acr.UserDialogs;
using AutoMapper;
using Daldetro.Dalvalia.Core.Domain.Profiles;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin;
using MvvmCross.ViewModels;
using Refit;
using Redhotminute.Mvx.Plugin.Style.Shared.Plugin;
using Microsoft.Maui.Storage;
using LordaVo.Android.Common.Services;
using LordaVo.ScanEngine;

namespace Daldetro.Dalvalia.Core;

public class App : MvxApplication
{
    public override void Initialize()
    {
        // Each creatable class whose name ends in Service is registered against the interfaces it
        // implements and is built on first resolve.
        CreatableTypes()
            .EndingWith("Service")
            .AsInterfaces()
            .RegisterAsLazySingleton();

        Mvx.IoCProvider.RegisterSingleton(Preferences.Default);
        //Register the selected navigation startup screen
        if (CurrentSettings.DeviceIsConfigured)
        {
            // A configured device goes straight to login; otherwise the scanner-connection screen
            // comes first.
            RegisterAppStart<ViewModels.Setup.LoginViewModel>();
        }
        else
        {
            RegisterAppStart<ViewModels.Setup.ConnectScannerViewModel>();
        }

        MapperConfiguration config = new MapperConfiguration(c => c.AddProfile<DalvaliaProfile>());
        Mvx.IoCProvider.RegisterSingleton(config.CreateMapper());

        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IThreadService, ThreadService>();

        // This is registered under its concrete type only, so consumers must resolve
        // SecureStorageService itself rather than an interface.
        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<SecureStorageService>();

        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IConnectionService, ConnectionService>();
        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<BackendService>();


        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IStartupService, StartupService>();
        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<DeviceFactoryService>();
        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IClientKeyDeserializer, ClientKeyDeserializer>();


        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IScanEngineService, ScanEngineService>();
        // The factory runs on every resolve of IScanEngine, so each consumer gets whichever engine
        // the service holds at that moment rather than one fixed at startup.
        Mvx.IoCProvider.RegisterType<IScanEngine>(() =>
            Mvx.IoCProvider.Resolve<IScanEngineService>().CurrentScanEngine);

        Mvx.IoCProvider.Resolve<IConnectionService>().Initialize(CurrentSettings.AuthEndpoint, CurrentSettings.AccessEndpoint, CurrentSettings.DalvaliaEndpoint);
    }

    public override void LoadPlugins(IMvxPluginManager pluginManager)
    {
        base.LoadPlugins(pluginManager);
        FontHelper.InitFonts();
    }
}
