/*
 * Runs one synchronisation pass chosen by SyncViewOptions.SyncMode and hands the outcome back to
 * the caller as a Result<SyncViewResultAction>. Prepare stores the options and fills mode-specific
 * labels. ViewAppeared shows the loading layout and runs Sync. StartSync updates the device, then
 * either downloads reference data into the user, order and track-and-trace caches, or sends cached
 * replenishments and tracking modifications. Failures are raised as exceptions and turned into a
 * failed Result. Each assignment of Result recomputes the status, description and button labels,
 * while the SetViewStyle callback lets the view switch layouts. Close delivers the Result at most
 * once through CloseCompletionSource.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Settings;
using MvvmCross.Commands;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.ViewModels.Sync
{
    public class SyncViewModel : BaseViewModel<SyncViewOptions, Result<SyncViewResultAction>>
    {
        private const string SEND_REPLENISHMENT_SYNC_EXCEPTION_MESSAGE = "De bestelling versturen is mislukt";
        private const string SEND_MODIFICATIONS_SYNC_EXCEPTION_MESSAGE = "Het bijwerken van de statussen is mislukt";
        // Prevents the view from being closed more than once.
        private volatile bool isClosing;

        /// <summary>
        /// Layouts passed to SetViewStyle: SimpleSuccess follows download-only and send-all syncs,
        /// and Success follows the two show-options modes.
        /// </summary>
        public enum SyncViewLayoutStyle
        {
            Loading,
            Success,
            SimpleSuccess,
            Error
        }

        private readonly BackendService _backendService;
        private readonly IOrderCacheService _orderCacheService;
        private readonly IUserCacheService _userCacheService;
        private readonly ITrackAndTraceCacheService _trackAndTraceCacheService;

        /// <summary>
        /// Backing field for Result; assign through the property so the labels are refreshed.
        /// </summary>
        private Result<SyncViewResultAction> result;
        private string statusLabel;
        private string status;
        private string description;
        private string primaryActionLabel;
        private string secondaryActionLabel;
        private SyncViewOptions options;

        /// <summary>
        /// When set, this replaces the success or failure description; DownloadData sets it when no
        /// dataset exists, and StartSync clears it before each attempt.
        /// </summary>
        private string _customDescription;
        /// <summary>
        /// Filled by InitStrings; the success labels stay null for DownloadOnly and
        /// SendAllAndClose.
        /// </summary>
        private string _successStatusLabel;
        private string _failedStatusLabel;
        private string _successDescriptionLabel;
        private string _failedDescriptionLabel;
        private string _successPrimaryActionLabel;
        private string _failedPrimaryActionLabel;
        private string _successSecondaryActionLabel;
        private string _failedSecondaryActionLabel;

        public override string Title => "Sync";
        /// <summary>
        /// False while no Result has been set yet.
        /// </summary>
        public bool Success => Result?.Success ?? false;

        public Result<SyncViewResultAction> Result
        {
            get => result;
            set
            {
                // UpdateLabels reads options, so Result must not be assigned before Prepare has
                // run.
                SetProperty(ref result, value);
                UpdateLabels();
            }
        }
        public string StatusLabel
        {
            get => statusLabel;
            set => SetProperty(ref statusLabel, value);
        }

        public string Status
        {
            get => status;
            set => SetProperty(ref status, value);
        }

        public string Description
        {
            get => description;
            set => SetProperty(ref description, value);
        }

        public string PrimaryActionLabel
        {
            get => primaryActionLabel;
            set => SetProperty(ref primaryActionLabel, value);
        }

        public string SecondaryActionLabel
        {
            get => secondaryActionLabel;
            set => SetProperty(ref secondaryActionLabel, value);
        }

        /// <summary>
        /// Supplied by the view; every call uses ?.Invoke, so without a view the style changes are
        /// skipped.
        /// </summary>
        public Action<SyncViewLayoutStyle> SetViewStyle { get; set; }

        public MvvmCross.Commands.MvxAsyncCommand PrimaryCommand => new MvvmCross.Commands.MvxAsyncCommand(() => PrimaryAction());
        public MvvmCross.Commands.MvxAsyncCommand SecondaryCommand => new MvvmCross.Commands.MvxAsyncCommand(() => SecondaryAction());
        /// <summary>
        /// Routes the close button through Close, so the result is delivered and the single-close
        /// guard applies.
        /// </summary>
        public override MvvmCross.Commands.MvxCommand CloseCommand => new MvvmCross.Commands.MvxCommand(Close);


        public SyncViewModel(BackendService backendService, IOrderCacheService orderCacheService, IUserCacheService userCacheService, ITrackAndTraceCacheService trackAndTraceCacheService)
        {
            _backendService = backendService;
            _orderCacheService = orderCacheService;
            _userCacheService = userCacheService;
            _trackAndTraceCacheService = trackAndTraceCacheService;
        }

        /// <summary>
        /// The failure description and button texts are shared by all modes; only the status label
        /// and the success texts depend on the mode, so options must already be set.
        /// </summary>
        private void InitStrings()
        {
            _failedDescriptionLabel = "Zorg dat de scanner in bereik is van het WIFI-netwerk en probeer opnieuw.";
            _failedPrimaryActionLabel = "Probeer opnieuw";
            _failedSecondaryActionLabel = "Terug";

            // An unknown mode leaves the status labels null.
            switch (options.SyncMode)
            {
                case SyncViewOptions.SyncModeType.DownloadOnly:
                    _failedStatusLabel = "Gegevens downloaden mislukt";
                    break;
                case SyncViewOptions.SyncModeType.SendAllAndClose:
                    _failedStatusLabel = "Gegevens versturen mislukt";
                    break;
                case SyncViewOptions.SyncModeType.SendModificationsAndShowOptions:
                    _successStatusLabel = "De statussen zijn succesvol bijgewerkt!";
                    _failedStatusLabel = SEND_MODIFICATIONS_SYNC_EXCEPTION_MESSAGE;
                    _successPrimaryActionLabel = "Nieuwe statuswijziging";
                    _successSecondaryActionLabel = "Uitloggen";
                    _successDescriptionLabel = "Nog een statuswijziging doen? Ga dan naar Toevoegen.";
                    break;
                case SyncViewOptions.SyncModeType.SendReplenishmentsAndShowOptions:
                    _successStatusLabel = "De bestelling is succesvol verstuurd!";
                    _failedStatusLabel = SEND_REPLENISHMENT_SYNC_EXCEPTION_MESSAGE;
                    _successPrimaryActionLabel = "Bestelling toevoegen";
                    _successSecondaryActionLabel = "Uitloggen";
                    _successDescriptionLabel = "Nog een besteling plaatsen? Ga dan naar Toevoegen.";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called before the view appears; this is the only place where options is assigned.
        /// </summary>
        public override void Prepare(SyncViewOptions parameter)
        {
            this.options = parameter;
            InitStrings();
        }

        private void UpdateLabels()
        {
            // Download-only shows the Result message when there is one; for example, a failure
            // with "Geen gegevensset gevonden" shows that text, a failure without a message shows
            // _failedStatusLabel, and a success without a message shows an empty string.
            if (options.SyncMode == SyncViewOptions.SyncModeType.DownloadOnly)
                Status = !Success ? Result?.Message ?? _failedStatusLabel : Result?.Message ?? "";
            else
            {
                // The other modes ignore the message and show only their fixed labels.
                Status = Success ? _successStatusLabel : _failedStatusLabel;
            }

            // A custom description wins over both the success and failure texts.
            Description = _customDescription ?? (Success ? _successDescriptionLabel : _failedDescriptionLabel);
            PrimaryActionLabel = Success ? _successPrimaryActionLabel : _failedPrimaryActionLabel;
            SecondaryActionLabel = Success ? _successSecondaryActionLabel : _failedSecondaryActionLabel;
        }

        /// <summary>
        /// Resets the close guard so a view that appears again can close, and starts a new sync on
        /// every appearance.
        /// </summary>
        public override async void ViewAppeared()
        {
            isClosing = false;
            base.ViewAppeared();
            SetViewStyle?.Invoke(SyncViewLayoutStyle.Loading);

            // Give enough delay for the MvxView to get resized before 
            await Task.Delay(200);

            await Sync();
        }

        /// <summary>
        /// After success the secondary button logs off; after failure it closes and returns the
        /// failed result.
        /// </summary>
        public async Task SecondaryAction()
        {
            if (Success)
            {
                await LogOff();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// After success the caller is told to navigate to adding an item; after failure the same
        /// sync is retried.
        /// </summary>
        public async Task PrimaryAction()
        {
            if (Success)
            {
                // Set before Close so the caller receives the action inside the delivered result.
                if (Result.Data != null) Result.Data.ResultAction = SyncViewResultActionType.NavigateToAddItem;
                Close();
            }
            else
                await Sync();
        }

        public async Task Sync()
        {
            await StartSync();
            // Only DownloadOnly and SendAllAndClose close automatically; the show-options modes
            // wait for a button press.
            if (Success && options.SyncMode != SyncViewOptions.SyncModeType.SendReplenishmentsAndShowOptions && options.SyncMode != SyncViewOptions.SyncModeType.SendModificationsAndShowOptions)
            {
                // Succesfull sync, close the view after a short second to show the success to the user
                await Task.Delay(1200);
                Close();
            }
        }

        /// <summary>
        /// Every failure path throws, so the catch block is the single place that builds the failed
        /// Result and sets the error layout.
        /// </summary>
        public async Task StartSync()
        {
            try
            {
                // Clearing the custom text first stops a retry from showing the description left
                // by an earlier failure.
                _customDescription = null;
                SetViewStyle?.Invoke(SyncViewLayoutStyle.Loading);
                // The task is awaited but its result is not inspected, so the mode-specific work
                // below still runs.
                await UpdateDevice();
                switch (options.SyncMode)
                {
                    case SyncViewOptions.SyncModeType.DownloadOnly:
                        // Passing the last transaction id lets DownloadData skip the full download
                        // when the backend reports the same transaction.
                        var downloadResult = await DownloadData(CurrentSettings.LastSyncTransactionId);
                        // An empty or whitespace message is replaced by a generic download failure
                        // text.
                        if (!downloadResult.Success) throw new SyncException(string.IsNullOrWhiteSpace(downloadResult.Message) ? "Downloaden van gegevens is mislukt" : downloadResult.Message, downloadResult.Exception);
                        // The timestamp and transaction id are stored only after a successful
                        // download; Data holds the transaction id.
                        CurrentSettings.LastSyncTimestamp = DateTime.Now;
                        CurrentSettings.LastSyncTransactionId = downloadResult.Data;
                        SetViewStyle?.Invoke(SyncViewLayoutStyle.SimpleSuccess);
                        // For example, an unchanged transaction with item containers present comes
                        // back with a null message and is shown as "Synchronisatie succesvol".
                        if (downloadResult.Message == null) downloadResult.Message = "Synchronisatie succesvol";
                        Result = Result<SyncViewResultAction>.FromResult(downloadResult, new SyncViewResultAction());
                        break;
                    case SyncViewOptions.SyncModeType.SendAllAndClose:
                        // Replenishments go first; if they fail, the modifications are not sent.
                        var replenishmentSendSuccess = await SendReplenishments();
                        if (!replenishmentSendSuccess) throw new SyncException(SEND_REPLENISHMENT_SYNC_EXCEPTION_MESSAGE);
                        var modificationSendSuccess = await SendModifications();
                        if (!modificationSendSuccess) throw new SyncException(SEND_MODIFICATIONS_SYNC_EXCEPTION_MESSAGE);
                        SetViewStyle?.Invoke(SyncViewLayoutStyle.SimpleSuccess);
                        Result = Result<SyncViewResultAction>.SuccessResult(new SyncViewResultAction());
                        break;
                    case SyncViewOptions.SyncModeType.SendReplenishmentsAndShowOptions:
                        var sendReplenishmentsSuccess = await SendReplenishments();
                        if (!sendReplenishmentsSuccess) throw new SyncException(SEND_REPLENISHMENT_SYNC_EXCEPTION_MESSAGE);
                        SetViewStyle?.Invoke(SyncViewLayoutStyle.Success);
                        Result = Result<SyncViewResultAction>.SuccessResult(new SyncViewResultAction());
                        break;
                    case SyncViewOptions.SyncModeType.SendModificationsAndShowOptions:
                        var sendModificationsSuccess = await SendModifications();
                        if (!sendModificationsSuccess) throw new SyncException(SEND_MODIFICATIONS_SYNC_EXCEPTION_MESSAGE);
                        SetViewStyle?.Invoke(SyncViewLayoutStyle.Success);
                        Result = Result<SyncViewResultAction>.SuccessResult(new SyncViewResultAction());
                        break;
                    default:
                        // The Result is assigned without changing the view style.
                        Result = Result<SyncViewResultAction>.FailedResult("Onbekend synchronisatietype");
                        break;
                }
            }
            catch (Exception ex)
            {
                // All data was cleared and the app restarted; there is no view left to show an error on.
                if (ex is AuthenticationFailedException { ClearedAllDataAndRestarted: true })
                {
                    return;
                }
                // The failed result carries the exception, and the Result setter then fills in the
                // failure labels.
                Result = Result<SyncViewResultAction>.FailedResult(ex);
                SetViewStyle?.Invoke(SyncViewLayoutStyle.Error);
            }
        }

        private Task UpdateDevice()
        {
            return Execution.Try(() => _backendService.UpdateDevice(), ExecutionPolicy.Default);
        }

        /// <summary>
        /// Downloads in a fixed order: item containers, then the latest committed transaction, then
        /// the full dataset only when its id differs from lastSyncTransactionId. For example, if
        /// the last id is "T1" and the backend returns "T1", only the item containers are refreshed
        /// and success is returned with "T1".
        /// </summary>
        private async Task<Result<string>> DownloadData(string lastSyncTransactionId)
        {
            var hasItemContainerDataResult = await SyncItemContainers();
            // A failure here stops before the transaction is requested and returns no message, so
            // StartSync uses its generic text.
            if (!hasItemContainerDataResult.Success) return Result<string>.FailedResult((Exception)null);
            var hasItemContainerData = hasItemContainerDataResult.Data;

            StatusLabel = "Opzetten transactie";
            var transactionResult = await _backendService.GetLatestCommittedTransaction();
            if (transactionResult == null || !transactionResult.Success)
            {
                return Result<string>.FailedResult(transactionResult, "Opzetten transactie mislukt");
            }

            // A successful call without data means there is no dataset, so the more detailed
            // custom description is shown.
            if (transactionResult.Data == null)
            {
                _customDescription = "Controleer de synchronisatie van de klanten, artikelen, statussen en gebruikers of probeer opnieuw.";
                return Result<string>.FailedResult(transactionResult, "Geen gegevensset gevonden");
            }

            // An empty last id, as on a first sync, always leads to a full download.
            if (!string.IsNullOrEmpty(lastSyncTransactionId) && transactionResult.Data.Id == lastSyncTransactionId)
            {
                // When no item containers were downloaded, the "most recent dataset" message is
                // returned instead of a null one.
                var message = hasItemContainerData ? null : "Je hebt de meest recente gegevensset";
                return Result<string>.SuccessResult(transactionResult.Data.Id, message);
            }

            var result = await SyncLatestTransaction(transactionResult);
            // On success a new result is returned that carries only the id.
            return result.Success ? Result<string>.SuccessResult(data: transactionResult.Data.Id) : result;
        }

        /// <summary>
        /// Data reports whether any item containers were received; the cache is cleared and
        /// refilled only after a successful call.
        /// </summary>
        private async Task<Result<bool>> SyncItemContainers()
        {
            StatusLabel = "Downloaden actieve itemcontainers";
            var result = await _backendService.GetActiveItemContainers();
            if (result == null || !result.Success)
            {
                return Result<bool>.FailedResult((Exception)null);
            }

            _trackAndTraceCacheService.ClearAllItemContainers();
            _trackAndTraceCacheService.InsertItemContainers(result.Data);
            return Result<bool>.SuccessResult(result.Data.Any());
        }

        /// <summary>
        /// Each category is fetched and, on success, replaces its cache by clearing it and
        /// inserting the new data. The first failure returns immediately, so categories handled
        /// before it already hold the new data and the later ones keep their old contents.
        /// </summary>
        private async Task<Result<string>> SyncLatestTransaction(Result<Contracts.DataTransaction> transactionResult)
        {
            StatusLabel = "Downloaden medewerkers";
            var usersResult = await _backendService.GetUsers(transactionResult.Data);
            if (usersResult != null && usersResult.Success)
            {
                _userCacheService.ClearAllData();
                _userCacheService.InsertUsers(usersResult.Data);
            }
            else
            {
                return Result<string>.FailedResult((Exception)null);
            }

            StatusLabel = "Downloaden producten";
            var productsResult = await _backendService.GetProducts(transactionResult.Data);
            if (productsResult != null && productsResult.Success)
            {
                _orderCacheService.ClearAllProduct();
                _orderCacheService.InsertProducts(productsResult.Data);
            }
            else
            {
                return Result<string>.FailedResult((Exception)null);
            }

            StatusLabel = "Downloaden klanten";
            var departmentsResult = await _backendService.GetDepartments(transactionResult.Data);
            if (departmentsResult != null && departmentsResult.Success)
            {
                _orderCacheService.ClearAllDepartmentItems();
                _orderCacheService.InsertDepartments(departmentsResult.Data);
            }
            else
            {
                return Result<string>.FailedResult((Exception)null);
            }

            StatusLabel = "Downloaden barcodes";
            var barcodesResult = await _backendService.GetBarcodes(transactionResult.Data);
            if (barcodesResult != null && barcodesResult.Success)
            {
                _orderCacheService.ClearAllBarcode();
                _orderCacheService.InsertBarcodes(barcodesResult.Data);
            }
            else
            {
                return Result<string>.FailedResult((Exception)null);
            }

            StatusLabel = "Downloaden statussen";
            var itemContainerTrackingStatusesResult = await _backendService.GetItemContainerTrackingStatuses(transactionResult.Data);
            if (itemContainerTrackingStatusesResult != null && itemContainerTrackingStatusesResult.Success)
            {
                _trackAndTraceCacheService.ClearAllItemContainerTrackingStatuses();
                _trackAndTraceCacheService.InsertItemContainerTrackingStatuses(itemContainerTrackingStatusesResult.Data);
            }
            else
            {
                return Result<string>.FailedResult((Exception)null);
            }

            StatusLabel = "Afronden transactie";
            // The finish call's return value is not checked before success is reported.
            await _backendService.FinishDownloadTransaction();

            return Result<string>.SuccessResult(transactionResult.Data.Id, "Je hebt de meest recente gegevensset");
        }

        /// <summary>
        /// Returns true when the cache holds no order items, false when reading the cache or
        /// sending fails. The cached items are cleared only after the backend reports success.
        /// </summary>
        private async Task<bool> SendReplenishments()
        {
            StatusLabel = "Bestellingen controleren";
            var getOrderItemResult = _orderCacheService.GetAllOrderItems();
            if (getOrderItemResult?.Success == true)
            {
                if (!getOrderItemResult.Data.Any()) return true;
                StatusLabel = "Bestellingen versturen";
                // Each cached order item becomes one Replenishment, with its update time converted
                // to UTC.
                var replenishments = getOrderItemResult.Data.Select(d => new Replenishment()
                {
                    Quantity = d.Quantity,
                    DepartmentCode = d.Department.Code,
                    ProductCode = d.Item.Code,
                    UserCode = d.UserCode,
                    Barcode = d.Barcode,
                    CreatedAt = d.UpdatedTimeStamp.ToUniversalTime(),
                    Type = d.BarcodeType,
                    UnitCode = d.Item.UnitCode,
                }).ToList();
                var replenishmentResult = await _backendService.SendReplenishments(replenishments);
                if (replenishmentResult?.Success ?? false)
                {
                    _orderCacheService.ClearAllOrderItems();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Follows the same rules as SendReplenishments: an empty cache counts as success, and the
        /// cache is cleared only after a successful send.
        /// </summary>
        private async Task<bool> SendModifications()
        {
            StatusLabel = "Statuswijzigingen controleren";
            var modificationsResult = _trackAndTraceCacheService.GetAllTrackingModifications();
            if (modificationsResult?.Success == true)
            {
                if (!modificationsResult.Data.Any()) return true;
                StatusLabel = "Statuswijzigingen versturen";
                var sendModificationsResult = await _backendService.SendModifications(modificationsResult.Data);
                if (sendModificationsResult?.Success ?? false)
                {
                    _trackAndTraceCacheService.ClearAllModifications();
                    return true;
                }
            }
            return false;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // When the view is finishing while the caller still waits, the pending task is
            // cancelled so the awaiting navigation does not hang.
            if (viewFinishing && CloseCompletionSource != null
                && !CloseCompletionSource.Task.IsCompleted && !CloseCompletionSource.Task.IsFaulted)
            {
                CloseCompletionSource?.TrySetCanceled();
            }
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// Guarded by isClosing so the result is set and the base close runs only once per
        /// appearance; a null Result is not delivered.
        /// </summary>
        private void Close()
        {
            if (isClosing) return;
            isClosing = true;
            if (Result != null) CloseCompletionSource?.TrySetResult(Result);
            base.CloseCommand.Execute();
        }
    }
}
