/*
 * Backs an account information screen and a log-off confirmation screen. AccountInfoViewModel
 * shows read-only values: the device serial, the license taken from the access token, the app
 * version and the time since the last sync. Its sync command opens the sync screen in
 * download-only mode and then re-raises the dependent labels. Its unlink command runs only when
 * the order cache holds no items and the user confirms. LogOffConfirmationViewModel opens the sync
 * screen in send-all-and-close mode and logs off only when that sync reports success.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using PropertyChanged;
using LordaVo.Android.Common.Services;

namespace Daldetro.Dalvalia.Core.ViewModels.Order.Account
{
    public class AccountInfoViewModel : BaseViewModel
    {
        private readonly SecureStorageService _secureStorageService;
        private readonly IConnectionService _connectionService;
        private readonly IOrderCacheService _orderCacheService;

        public AccountInfoViewModel(
            SecureStorageService secureStorageService,
            IConnectionService connectionService,
            IOrderCacheService orderCacheService)
        {
            _secureStorageService = secureStorageService;
            _connectionService = connectionService;
            _orderCacheService = orderCacheService;
        }

        public override string Title => "Informatie";

        public string SerialNumber
        {
            get
            {
                // Resolved from the IoC container on each read instead of being injected; the
                // null-conditional returns null rather than calling GetDeviceSerial if the resolve
                // gives null.
                return Mvx.IoCProvider.Resolve<IDeviceService>()?.GetDeviceSerial();
            }
        }

        /// <summary>
        /// Recomputed from the current access token on each read, which is why Sync raises a change
        /// for it after the sync screen closes.
        /// </summary>
        public string License => _connectionService.GetCurrentLicenseFromAccessToken();
        public string Version => "BW Order v " + VersionTracking.Default.CurrentVersion;

        public string LastSynchronised
        {
            get
            {
                // DateTime.MinValue means no sync has been recorded and is shown as a dash; any
                // other timestamp is rendered as relative text by Humanize.
                if (CurrentSettings.LastSyncTimestamp != DateTime.MinValue)
                {
                    return CurrentSettings.LastSyncTimestamp.Humanize();
                }
                else
                {
                    return "-";
                }
            }
        }

        public string SynchronisationExplanationLabel => "Synchroniseren voor een update van artikelen, medewerkers, statussen en colli.";

        /// <summary>
        /// The getter creates a new command instance on every read of the property.
        /// </summary>
        public MvxAsyncCommand SyncCommand => new MvxAsyncCommand(Sync);
        private async Task Sync()
        {
            // Awaits until the sync screen closes and yields its result, requesting download-only
            // mode.
            var result = await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result<SyncViewResultAction>>(
                new SyncViewOptions() { SyncMode = SyncViewOptions.SyncModeType.DownloadOnly });
            // License is raised whatever the sync result, because its getter reads the access
            // token afresh.
            await RaisePropertyChanged(() => License);

            // A null result counts as failure, so the last-sync label keeps its old text.
            if (result?.Success ?? false)
            {
                // Update LastSynchronised label
                await RaisePropertyChanged(() => LastSynchronised);
            }
        }

        public MvxAsyncCommand ClearDeviceCommand => new MvxAsyncCommand(ClearDevice);
        private async Task ClearDevice()
        {
            // Any cached order item blocks unlinking; the user only gets an alert and nothing is
            // cleared or restarted.
            if(_orderCacheService.HasOrderItems())
            {
                await UserDialogs.AlertAsync("Ontkoppelen is niet mogelijk wanneer er nog te versturen bestellingen zijn.");
                return;
            }

            // Passes no title; the result is true only when the user picks the "Ja" button.
            var confirmed = await UserDialogs.ConfirmAsync("Dit apparaat ontkoppelen?", null, "Ja", "Nee");
            if (confirmed)
            {
                // The device is deleted on the server only for non-demo devices.
                var deleteDevice = !CurrentSettings.IsDemo;
                await _connectionService.ClearAllDataAndRestart(deleteDevice);
            }
        }
    }

    /// <summary>
    /// Shown when unsent order lines or status changes exist at log-off; its command sends
    /// everything before logging off.
    /// </summary>
    public class LogOffConfirmationViewModel : BaseViewModel
    {
        public LogOffConfirmationViewModel()
        {
            SyncAndLogOffCommand = new MvxAsyncCommand(SyncAndLogOff);
        }

        public MvxAsyncCommand SyncAndLogOffCommand { get; }
        public async Task SyncAndLogOff()
        {
            // A null result or a failed sync leaves the user logged in on this screen; LogOff runs
            // only after a successful send-all sync.
            if ((await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result<SyncViewResultAction>>(
                new SyncViewOptions()
                {
                    SyncMode = SyncViewOptions.SyncModeType.SendAllAndClose
                }))?.Success ?? false)
            {
                // Asks no confirmation: the user has already chosen to send and log off.
                await LogOff(askForConfirmation: false);
            }
        }

        public override string Title => "Let op!";

        /// <summary>
        /// The description strings contain inline strong tags, so the bound view is expected to
        /// render them as markup.
        /// </summary>
        public string Description1 => "<strong>Er zijn nog niet verstuurde bestelregels of statuswijzigingen.</strong>";

        public string Description2 => "<strong>Verstuur deze gegevens</strong> en log in onder een ander account.";

        public string LogOffLabel => "Verstuur gegevens en log uit";

        public string CancelLabel => "Annuleren";
    }
}
