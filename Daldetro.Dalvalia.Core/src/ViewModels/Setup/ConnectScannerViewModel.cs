/*
 * Pairs the scanner with the backend. A Base64 client key, from a barcode scan, a manual prompt or
 * the stored demo value, is deserialized and authenticated through the connection service. On
 * success the sync view opens in download-only mode. Only when that sync returns success is the
 * device marked as configured, the login screen registered as the app start, and the navigation
 * stack replaced by the login view. The backend and connection services are resolved lazily from
 * the MvvmCross IoC container and cached in their fields.
 */
using System.Threading.Tasks;
using System;
using Daldetro.Dalvalia.Core.Helpers;
using Galtelix.Auth.Contracts.AccessApi;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using MvvmCross;
using Daldetro.Dalvalia.Core.ViewModels.Settings;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using Daldetro.Dalvalia.Core.Models;
using MvvmCross.Commands;
using Acr.UserDialogs;
using LordaVo.Android.Common.Services;

namespace Daldetro.Dalvalia.Core.ViewModels.Setup
{
    public class ConnectScannerViewModel : BaseViewModel
    {
        private BackendService _backendService;
        private IConnectionService _connectionService;

        protected readonly IClientKeyDeserializer _clientKeyDeserializer;

        public override string Title => "Koppel scanner";
        public string Step1Description => "Open de daldetro management portal om deze scanner aan te melden bij 'Order Clients'.";
        public string Step2Description => "Scan de QR code van de daldetro management portal.";

        /// <summary>
        /// The device service is resolved again and asked for the serial each time this label is
        /// read.
        /// </summary>
        public string MacAddressLabel => "Serial: " + GetSerial();

        /// <summary>
        /// Resolved on first access and stored in the field, so later reads reuse the same
        /// instance.
        /// </summary>
        public BackendService BackendService => _backendService ?? (_backendService = Mvx.IoCProvider.Resolve<BackendService>());
        public IConnectionService ConnectionService => _connectionService ?? (_connectionService = Mvx.IoCProvider.Resolve<IConnectionService>());

        public ConnectScannerViewModel(IClientKeyDeserializer clientKeyDeserializer)
        {
            _clientKeyDeserializer = clientKeyDeserializer;
        }

        private string GetSerial()
        {
            return Mvx.IoCProvider.Resolve<IDeviceService>().GetDeviceSerial();
        }

        protected override bool EnableBarcodeScanning => true;

        /// <summary>
        /// Overrides the base scan hook, so every scanned barcode on this screen is treated as
        /// Base64 client key data.
        /// </summary>
        public override async void HandleScan(string barcode)
        {
            await ScanBarcode(barcode);
        }

        private async Task ScanBarcode(string base64Data)
        {
            // Deserialization and authentication run in the same Execution.Try delegate under one
            // policy, and the sync starts only when the returned result reports Success.
            var connectionResult = await Execution.Try(async () =>
                {
                    var key = _clientKeyDeserializer.DeserializeClientKeyFromBase64(base64Data);
                    return await ConnectionService.Authenticate(key, true);
                }, ExecutionPolicy.ShowLoadingShowAndBeepOnErrorPolicy);

            if (connectionResult.Success)
            {
                await StartSync();
            }
        }

        private async Task StartSync()
        {
            // Waits until SyncViewModel closes and hands back its result.
            var syncResult = await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result<SyncViewResultAction>>(new SyncViewOptions()
                { SyncMode = SyncViewOptions.SyncModeType.DownloadOnly });

            // The null-conditional check treats a missing result the same as a failed sync, so the
            // device stays unconfigured and the user stays on this screen.
            if (syncResult?.Success == true)
            {
                // The configured flag and the app start are set before navigating, so both are in
                // place once the stack is cleared.
                CurrentSettings.DeviceIsConfigured = true;
                Mvx.IoCProvider.Resolve<IStartupService>()?.RegisterAppStart<LoginViewModel>();
                await NavigationService.Navigate<LoginViewModel>(ClearStackBundle);
            }
        }

        /// <summary>
        /// Each read of these command properties creates a new command instance.
        /// </summary>
        public IMvxAsyncCommand ChangeEndpointCommand => new MvxAsyncCommand(() => ConnectionService.ShowEndpointOptions());
        public IMvxAsyncCommand ManualScanCommand => new MvxAsyncCommand(async () =>
        {
            // In demo mode the stored QR value goes through the same path as a real scan, with no
            // prompt.
            if (CurrentSettings.IsDemo)
            {
                await ScanBarcode(CurrentSettings.DemoQrCodeValue);
            }
            else
            {
                var result = await UserDialogs.PromptAsync(new PromptConfig { Title = "Enter Base64 data" });
                // A cancelled prompt does nothing, so no empty key is sent.
                if (result.Ok)
                {
                    await ScanBarcode(result.Text);
                }
            }
        });

        public IMvxAsyncCommand SettingsCommand => new MvxAsyncCommand(() => NavigationService.Navigate<SettingsViewModel>());
    }
}
