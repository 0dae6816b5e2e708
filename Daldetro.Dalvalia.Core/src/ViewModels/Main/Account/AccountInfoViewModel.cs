/*
 * Backs the account information screen, whose properties show the scanner serial, the license from
 * the access token, the app version and the last sync time. Each property is computed again on
 * every read. SyncCommand opens the sync screen in download-only mode. ClearDeviceCommand refuses
 * to unlink the device while unsent order items remain in the cache. Otherwise it asks for
 * confirmation, then clears all data, settings and account and restarts.
 */
using MvvmCross;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.ScanEngine;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.Account
{
    public class AccountInfoViewModel : BaseViewModel
    {
        private SecureStorageService _secureStorageService;
        private ConnectionService _connectionService;

        public AccountInfoViewModel(
            SecureStorageService secureStorageService,
            ConnectionService connectionService)
        {
            _secureStorageService = secureStorageService;
            _connectionService = connectionService;
        }

        public override string Title => "Informatie";

        /// <summary>
        /// The engine is resolved from the container on each read instead of being injected; the
        /// null-conditional gives a null serial if the resolved engine is null.
        /// </summary>
        public string SerialNumber => Mvx.IoCProvider.Resolve<IScanEngine>()?.Serial;

        public string License => _connectionService.GetCurrentLicenseFromAccessToken();

        public string Version => $"BW Order v {VersionTracking.CurrentVersion}";

        /// <summary>
        /// DateTime.MinValue marks that no sync has happened yet, and it is shown as a dash instead
        /// of a relative time.
        /// </summary>
        public string LastSynchronised => Settings.LastSyncTimestamp == DateTime.MinValue
            ? "-"
            : Settings.LastSyncTimestamp.Humanize();

        public string SynchronisationExplanationLabel => "Synchroniseren voor een update van producten en medewerkers.";

        public MvxAsyncCommand SyncCommand => new MvxAsyncCommand(Sync);
        private async Task Sync()
        {
            var result = await NavigationService.Navigate<Order.SyncViewModel, Order.SyncViewOptions, Models.Result<Order.SyncViewResultAction>>(new Order.SyncViewOptions()
            {
                SyncMode = Order.SyncViewOptions.SyncModeType.DownloadOnly
            });
            // License is re-raised whatever the outcome, even for a null result; the sync time is
            // re-raised only when Success is true.
            await RaisePropertyChanged(() => License);
            if (result?.Success ?? false)
            {
                await RaisePropertyChanged(() => LastSynchronised);
            }
        }

        public MvxAsyncCommand ClearDeviceCommand => new MvxAsyncCommand(ClearDevice);
        private async Task ClearDevice()
        {
            if (CacheService.HasOrderItems())
            {
                await UserDialogs.AlertAsync("Ontkoppelen is niet mogelijk wanneer er nog te versturen bestellingen zijn.");
            }
            else if (await UserDialogs.ConfirmAsync("Dit apparaat ontkoppelen?", okText: "Ja", cancelText: "Nee"))
            {
                await _connectionService.ClearAllDataAndRestart(clearSettingsAndAccount: true);
            }
        }
    }
}
