// The platform's part of the start, as the Android head does it on a device: its services,
// the presenter, the app's plugins and initialisation, the scan engine and the app start.
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Daldetro.Dalvalia.Core;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using LordaVo.Android.Common.Services;
using LordaVo.ScanEngine;
using LordaVo.ScanEngine.Android;
using LordaVo.ScanEngine.Android.IntentWedge;
using Microsoft.Maui.Storage;
using MvvmCross;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Plugin;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace Dalvalia.Host;

public static class HostPlatform
{
    /// <summary>The setting that points the app at its backend, e.g. http://127.0.0.1:5099.</summary>
    public const string ServerSetting = "DALVALIA_SERVER";

    public static async Task<HostPresenter> Start(string? server, TextWriter output)
    {
        MvxIoCProvider.Initialize();
        MvxSetup.RegisterDefaults();
        var presenter = new HostPresenter();
        Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(presenter);
        UserDialogs.Instance.Out = output;
        Mvx.IoCProvider.RegisterSingleton<IUserDialogs>(UserDialogs.Instance);
        Mvx.IoCProvider.RegisterSingleton<IBeepService>(ConsoleBeepService.Instance);
        Mvx.IoCProvider.RegisterSingleton<IDeviceService>(new MachineDeviceService());
        Mvx.IoCProvider.RegisterSingleton<IScanEngineFactory>(new AndroidScanEngineFactory());
        Mvx.IoCProvider.RegisterSingleton(Preferences.Default);

        if (!string.IsNullOrEmpty(server))
        {
            server = server.TrimEnd('/');
            CurrentSettings.AuthEndpoint = server;
            CurrentSettings.AccessEndpoint = server + "/access/v1";
            CurrentSettings.DalvaliaEndpoint = server + "/dalvalia/v1";
        }

        var app = new App();
        app.LoadPlugins(Mvx.IoCProvider.Resolve<IMvxPluginManager>());
        app.Initialize();
        await ScanEngineHelper.ResolveScanEngine();
        await Mvx.IoCProvider.Resolve<IMvxAppStart>().Start();
        return presenter;
    }

    /// <summary>What the device's scanner does: the wedge broadcasts the code for the current
    /// engine's profile.</summary>
    public static bool Scan(string code)
    {
        if (Mvx.IoCProvider.Resolve<IScanEngineService>().CurrentScanEngine is not IntentWedgeScanEngine { CurrentProfile.IsValid: true } engine)
            return false;
        var profile = engine.CurrentProfile!;
        var intent = new Intent(profile.BroadcastAction);
        if (!string.IsNullOrEmpty(profile.BroadcastCategory))
            intent.AddCategory(profile.BroadcastCategory);
        intent.PutExtra(profile.ExtraDataBarcodeString!, code);
        Application.Context.SendBroadcast(intent);
        return true;
    }

    /// <summary>The device's beep, written where the dialogs write.</summary>
    public sealed class ConsoleBeepService : IBeepService
    {
        public static ConsoleBeepService Instance { get; } = new();
        public void Beep() => UserDialogs.Instance.Out.WriteLine("*piep*");
    }

    private sealed class MachineDeviceService : IDeviceService
    {
        public string GetDeviceSerial() =>
            File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
    }
}
