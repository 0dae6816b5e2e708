/*
 * Runs a sync against the backend in one of three modes: download the latest data set into the
 * cache, send the cached order items, or send and then offer follow-up actions. When the view
 * appears it shows a loading style and calls Sync. StartSync stores the outcome in Result, whose
 * setter recomputes every label from the mode, the success flag and any custom description, while
 * SetViewStyle tells the view which layout to show. Closing hands Result to whoever navigated
 * here. The two buttons retry, close, log off, or close with a request to open the add-item tab.
 */
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Models.Responses;
using Daldetro.Dalvalia.Core.Services;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Refit;
using System;
using System.Linq;
using System.Threading.Tasks;
using Contracts = Daldetro.Dalvalia.Contracts;
using Domain = Daldetro.Dalvalia.Core.Domain.Models;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.Order
{
    public class SyncViewModel : BaseViewModel, IMvxViewModel<SyncViewOptions, Result<SyncViewResultAction>>
    {
        /// <summary>
        /// Success is used only after a send with options; SimpleSuccess after a download or a
        /// plain send.
        /// </summary>
        public enum SyncViewLayoutStyle
        {
            Loading,
            Success,
            SimpleSuccess,
            Error
        }

        /// <summary>
        /// Guards Close against running twice, for example an automatic close after a delay and a
        /// button press; reset each time the view appears.
        /// </summary>
        private volatile bool isClosing = false;

        private Services.DataService backendService;

        /// <summary>
        /// Resolved from the IoC container on first use and then reused.
        /// </summary>
        public Services.DataService BackendService => 
            backendService ?? (backendService = MvvmCross.Mvx.IoCProvider.Resolve<Services.DataService>());

        public override string Title => "Sync";

        private Models.Result<SyncViewResultAction> result;
        public bool Success =>
            Result?.Success == true;
        public Models.Result<SyncViewResultAction> Result
        {
            get => result;
            set
            {
                // Every label is derived from Result, so they are recomputed on each assignment;
                // this relies on Prepare having already set options.
                SetProperty(ref result, value);
                UpdateLabels();
            }
        }

        private String statusLabel;
        public String StatusLabel { get => statusLabel; set => SetProperty(ref statusLabel, value); }

        private String status;
        public String Status { get => status; set => SetProperty(ref status, value); }

        private String description;
        public String Description { get => description; set => SetProperty(ref description, value); }

        private String primaryActionLabel;
        public String PrimaryActionLabel { get => primaryActionLabel; set => SetProperty(ref primaryActionLabel, value); }

        private String secondaryActionLabel;
        public String SecondaryActionLabel { get => secondaryActionLabel; set => SetProperty(ref secondaryActionLabel, value); }

        /// <summary>
        /// Set from outside; Close completes it with Result, and ViewDestroy cancels it if nothing
        /// did.
        /// </summary>
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }
        /// <summary>
        /// Callback from the view to switch layouts; null-checked at each call, so the logic also
        /// runs without a view attached.
        /// </summary>
        public Action<SyncViewLayoutStyle> SetViewStyle { get; set; }

        public MvxAsyncCommand PrimaryCommand => new MvxAsyncCommand(() => PrimaryAction());
        public MvxAsyncCommand SecondaryCommand => new MvxAsyncCommand(() => SecondaryAction());
        public override MvxCommand CloseCommand => new MvxCommand(Close);

        private void Close()
        {
            // A second call is ignored until the view appears again.
            if (isClosing)
                return;

            isClosing = true;
            
            // With no Result yet, the completion source is left for ViewDestroy to cancel.
            if (Result != null)
                CloseCompletionSource?.TrySetResult(Result);

            base.CloseCommand.Execute();
        }

        private SyncViewOptions options;

        public void Prepare(SyncViewOptions parameter)
        {
            options = parameter;
        }

        private void UpdateLabels()
        {
            // In download mode the status is the message carried by the result, with a fallback
            // text only on failure; the send modes use fixed texts.
            if (options.SyncMode == SyncViewOptions.SyncModeType.DownloadOnly)
            {
                Status = 
                    Success ? (Result?.Message ?? "") : 
                    Result?.Message ?? "Gegevens downloaden mislukt";
            }
            else
            {
                Status = 
                    Success ? "De bestelling is succesvol verstuurd!" : 
                              "De bestelling versturen is mislukt";
            }

            // A description set by DownloadData, for a missing data set, takes precedence over the
            // generic success or failure text.
            Description = 
                _customDescription ??
                (Success ? "Nog een bestelling plaatsen? Ga dan naar Toevoegen." : 
                           "Zorg dat de scanner in bereik is van het WIFI-netwerk en probeer opnieuw.");
            PrimaryActionLabel = Success ? "Bestelling toevoegen" : "Probeer opnieuw";
            SecondaryActionLabel = Success ? "Uitloggen" : "Terug";
        }

        public override async void ViewAppeared()
        {
            // Reset so a view shown again can close.
            isClosing = false;
            base.ViewAppeared();
            SetViewStyle?.Invoke(SyncViewLayoutStyle.Loading);
            // Short pause after switching to the loading layout before the sync starts.
            await Task.Delay(200);
            await Sync();
        }

        public async Task SecondaryAction()
        {
            // After success the second button logs off; after failure it closes, handing the
            // failed Result back.
            if (Success)
                await LogOff();
            else
                Close();
        }

        public async Task PrimaryAction()
        {
            if (Success)
            {
                // Marks the result so the order screen opens the add-item tab once this screen
                // closes.
                if (Result.Data != null)
                    Result.Data.ResultAction = SyncViewResultActionType.NavigateToAddItem;

                Close();
            }
            else
            {
                // On failure the primary button retries the whole sync.
                await Sync();
            }
        }

        public async Task Sync()
        {
            await StartSync();

            if (Success) 
            {
                // Only send-with-options waits for the user; the other modes close by themselves
                // 1.2 seconds after success.
                if (options.SyncMode != SyncViewOptions.SyncModeType.SendAndShowOptions)
                {
                    await Task.Delay(1200);
                    Close();
                }
            }
        }

        public async Task StartSync()
        {
            try
            {
                // Cleared so a description from an earlier failed attempt does not survive a
                // retry.
                _customDescription = null;
                SetViewStyle?.Invoke(SyncViewLayoutStyle.Loading);
                // The device update's result is not inspected; the sync continues after it either
                // way.
                await UpdateDevice();

                if (options.SyncMode == SyncViewOptions.SyncModeType.DownloadOnly)
                {
                    // The stored id lets DownloadData skip the download when the server's latest
                    // transaction is the same one.
                    var result = await DownloadData(Settings.LastSyncTransactionId);
                    if (!result.Success)
                        throw new SyncException(String.IsNullOrWhiteSpace(result.Message) ? "Failed to download data" : result.Message, result.Exception);

                    // The sync time and the transaction id, carried in result.Data, are stored
                    // only after a successful download.
                    Settings.LastSyncTimestamp = DateTime.Now;
                    Settings.LastSyncTransactionId = result.Data;
                    SetViewStyle?.Invoke(SyncViewLayoutStyle.SimpleSuccess);
                    // A successful download may already carry a message, as when the data is up to
                    // date; otherwise a default is set, because UpdateLabels shows it as the
                    // status.
                    if (result.Message == null)
                        result.Message = "Synchronisatie succesvol";
                    this.Result = Models.Result<SyncViewResultAction>.FromResult(result, new SyncViewResultAction());
                    return;
                }
                else if (options.SyncMode == SyncViewOptions.SyncModeType.SendOnly ||
                         options.SyncMode == SyncViewOptions.SyncModeType.SendAndShowOptions)
                {
                    if (!await SendData())
                    {
                        throw new SyncException("Failed to send data");
                    }
                    else
                    {
                        if (options.SyncMode == SyncViewOptions.SyncModeType.SendAndShowOptions)
                            SetViewStyle?.Invoke(SyncViewLayoutStyle.Success);
                        else
                            SetViewStyle?.Invoke(SyncViewLayoutStyle.SimpleSuccess);
                        this.Result = Models.Result<SyncViewResultAction>.SuccessResult(new SyncViewResultAction());
                        return;
                    }
                }

                // Reached only for a mode value outside the three known ones.
                this.Result = Models.Result<SyncViewResultAction>.FailedResult("Unknown sync mode");
            }
            catch (Exception ex)
            {
                // Skip error style and exit if the app was restarted
                if (ex is AuthenticationFailedException afe && afe.ClearedAllDataAndRestarted)
                    return;

                // Any other exception, including the SyncExceptions thrown above, is reported and
                // becomes a failed Result with the error layout.
                Crashes.TrackError(ex);
                this.Result = Models.Result<SyncViewResultAction>.FailedResult(ex);
                SetViewStyle?.Invoke(SyncViewLayoutStyle.Error);
            }
        }

        private async Task UpdateDevice()
        {
            await Execution.Try(() => BackendService.UpdateDevice());
        }

        private async Task<Models.Result<string>> DownloadData(string lastSyncTransactionId)
        {
            StatusLabel = "Opzetten transactie";
            var transactionResult = await BackendService.GetLatestCommittedTransaction();

            // A null response and a failed one both become a failure with this status.
            if (transactionResult == null || !transactionResult.Success)
                return Models.Result<string>.FailedResult(transactionResult, "Opzetten transactie mislukt");

            if (transactionResult?.Data == null)
            {
                _customDescription = "Controleer de synchronisatie van de afdelingen, artikelen en gebruikers of probeer opnieuw.";
                return Models.Result<string>.FailedResult(transactionResult, "Geen gegevensset gevonden");
            }

            // If the server's latest transaction matches the one stored after the last download,
            // nothing is fetched and the same id is returned as success.
            if (!String.IsNullOrEmpty(lastSyncTransactionId) && transactionResult.Data.Id == lastSyncTransactionId)
                return Models.Result<string>.SuccessResult(transactionResult.Data.Id, "Je hebt de meest recente gegevensset");

            var currentTransactionId = transactionResult.Data.Id;

            StatusLabel = "Downloaden medewerkers";
            // Each category is cleared and replaced as soon as it arrives, in the order users,
            // products, departments, barcodes; if a later one fails, earlier ones stay replaced
            // while the stored transaction id keeps its old value, so the next run downloads
            // again.
            var usersResult = await BackendService.GetUsers(transactionResult.Data);
            if (usersResult != null && usersResult.Success)
            {
                CacheService.ClearAllUserItems();
                CacheService.InsertUsers(usersResult.Data);
            }
            else
                return Models.Result<string>.FailedResult((Exception)null);

            StatusLabel = "Downloaden producten";
            var productsResult = await BackendService.GetProducts(transactionResult.Data);
            if (productsResult != null && productsResult.Success)
            { 
                CacheService.ClearAllProductItems();
                CacheService.InsertProducts(productsResult.Data); 
            }
            else
                return Models.Result<string>.FailedResult((Exception)null);

            StatusLabel = "Downloaden afdelingen";
            var departmentsResult = await BackendService.GetDepartments(transactionResult.Data);
            if (departmentsResult != null && departmentsResult.Success)
            {
                CacheService.ClearAllDepartmentItems();
                CacheService.InsertDepartments(departmentsResult.Data); 
            } 
            else
                return Models.Result<string>.FailedResult((Exception)null);

            StatusLabel = "Downloaden barcodes";
            var barcodesResult = await BackendService.GetBarcodes(transactionResult.Data);
            if (barcodesResult != null && barcodesResult.Success)
            {
                CacheService.ClearAllBarcodeItems();
                CacheService.InsertBarcodes(barcodesResult.Data); 
            } 
            else
                return Models.Result<string>.FailedResult((Exception)null);

            StatusLabel = "Afronden transactie";
            await BackendService.FinishDownloadTransaction();

            // The id returned here becomes Settings.LastSyncTransactionId in StartSync.
            return Models.Result<string>.SuccessResult(currentTransactionId);
        }

        private async Task<bool> SendData()
        {
            StatusLabel = "Versturen";
            var allOrderItemsResult = CacheService.GetAllOrderItems();

            if (allOrderItemsResult?.Success == true)
            {
                // Only items with a positive quantity are sent, with timestamps converted to UTC;
                // if none qualify, an empty list is still sent.
                var replenishments = allOrderItemsResult.Data
                    .Where(d => d.Quantity > 0)
                    .Select(d => new Domain.Replenishment
                    {
                        Quantity = d.Quantity,
                        DepartmentCode = d.Department.Code,
                        ProductCode = d.Item.Code,
                        UserCode = d.UserCode,
                        Barcode = d.Barcode,
                        CreatedAt = d.UpdatedTimeStamp.ToUniversalTime(),
                        Type = d.BarcodeType,
                        UnitCode = d.Item.UnitCode
                    }).ToList();

                var result = await BackendService.SendReplenishments(replenishments);
                if (result?.Success == true)
                {
                    // Clears every cached order item, including zero-quantity ones that were not
                    // sent.
                    CacheService.ClearAllOrderItems();
                }
                else
                    return false;
            }
            else
                return false;
            
            return true;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // If the view finishes before a result was set, the waiting caller's task is cancelled
            // rather than left pending.
            if (viewFinishing &&
                CloseCompletionSource != null &&
                !CloseCompletionSource.Task.IsCompleted &&
                !CloseCompletionSource.Task.IsFaulted)
            {
                CloseCompletionSource?.TrySetCanceled();
            }

            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// Overrides the generic description in UpdateLabels; set only by DownloadData and cleared
        /// at the start of each attempt.
        /// </summary>
        private string _customDescription;
    }
}
