using System;
using System.Collections.Generic;
using Daldetro.Dalvalia.Core.Domain.Models;
using System.Linq;
using Daldetro.Dalvalia.Core.Helpers;
using MvvmCross;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using LiteDB;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.Services;

public class TrackAndTraceCacheService : BaseCacheService, ITrackAndTraceCacheService
{
    private readonly ILiteCollection<ItemContainerTrackingStatus> _itemContainerTrackingStatusTable;
    private readonly ILiteCollection<ItemContainer> _itemContainerTable;
    private readonly ILiteCollection<ItemContainerTrackingModification> _itemContainerTrackingModificationsTable;
    /// <summary>
    /// Publishes the update message after each upsert, delete or clear of modifications.
    /// </summary>
    private readonly IMvxMessenger _messenger;
    private readonly IMvxNavigationService _navigationService;
    /// <summary>
    /// Used only to resolve department codes, both in LookupDepartment and in the metadata step.
    /// </summary>
    private readonly IOrderCacheService _orderCacheService;

    public TrackAndTraceCacheService(IDatabaseService databaseService, IOrderCacheService orderCacheService, IMvxMessenger messenger, IMvxNavigationService navigationService)
        : base(databaseService)
    {
        _navigationService = navigationService;
        _orderCacheService = orderCacheService;
        _messenger = messenger;

        // Registered on the shared global mapper before the collection is opened, with the Id
        // generated on insert.
        BsonMapper.Global.Entity<ItemContainerTrackingStatus>().Id(t => t.Id, true);
        _itemContainerTrackingStatusTable = Database.GetCollection<ItemContainerTrackingStatus>();
        _itemContainerTrackingStatusTable.EnsureIndex(t => t.Barcode);

        BsonMapper.Global.Entity<ItemContainer>().Id(t => t.Id, true);
        _itemContainerTable = Database.GetCollection<ItemContainer>();
        // Barcode and Sscc are the two fields LookupItemContainer matches scans against.
        _itemContainerTable.EnsureIndex(container => container.Barcode);
        _itemContainerTable.EnsureIndex(container => container.Sscc);
        
        BsonMapper.Global.Entity<ItemContainerTrackingModification>().Id(t => t.Id, true);
        _itemContainerTrackingModificationsTable = Database.GetCollection<ItemContainerTrackingModification>();
        _itemContainerTable.EnsureIndex(container => container.Sscc);
    }

    #region statuses

    public Result InsertItemContainerTrackingStatuses(List<ItemContainerTrackingStatus> statuses)
    {
        return InsertData(statuses, _itemContainerTrackingStatusTable);
    }
    
    public Result<ItemContainerTrackingStatus> LookupItemContainerTrackingStatus(string barcode)
    {
        // Matches barcodes regardless of letter case by lowering both sides. When several statuses
        // match, the first is returned. A failed or empty lookup becomes a failed result carrying
        // the lookup's outcome.
        Result<List<ItemContainerTrackingStatus>> resultStatus =
            LookupData<ItemContainerTrackingStatus>(s => s.Barcode.ToLower() == barcode.ToLower(),
                _itemContainerTrackingStatusTable);

        if (!resultStatus.Success || !resultStatus.Data.Any())
            return Result<ItemContainerTrackingStatus>.FailedResult(resultStatus);

        return Result<ItemContainerTrackingStatus>.SuccessResult(resultStatus.Data.First());
    }
    
    public Result<List<ItemContainerTrackingStatus>> GetAllItemContainerTrackingStatuses() =>
        LookupAllData<ItemContainerTrackingStatus>( _itemContainerTrackingStatusTable);
    
    /// <summary>
    /// GetCollection&lt;T&gt;() without a name uses the type name, so this string refers to the
    /// same collection as the status table field.
    /// </summary>
    public void ClearAllItemContainerTrackingStatuses() => Database.DropCollection("ItemContainerTrackingStatus");

    #endregion
    
    #region containers

    public Result InsertItemContainers(List<ItemContainer> itemContainers)
    {
        return InsertData(itemContainers, _itemContainerTable);
    }
    
    /// <summary>
    /// Looks up a container based on ItemContainer's Sscc or Barcode.
    /// It then verifies that the container was not yet added with the given status and,
    /// when the status requires a department scan, that it belongs to the given department.
    /// </summary>
    public Result<ItemContainer> LookupItemContainer(string barcode, ItemContainerTrackingStatus status, Department department)
    {
        // Lowered once here and compared against the lowered Barcode and Sscc, so "abc" matches a
        // stored "ABC" in either field.
        var lowerBarcode = barcode.ToLower();

        var resultLookup = LookupData<ItemContainer>(container =>
            container.Barcode.ToLower() == lowerBarcode || container.Sscc.ToLower() == lowerBarcode, _itemContainerTable);

        if (!resultLookup.Success || !resultLookup.Data.Any())
            return Result<ItemContainer>.FailedResult("Colli niet gevonden");

        // When several containers match, the first one returned is used.
        var foundItemContainer = resultLookup.Data.First();

        // Rejects the container if a stored modification has the same Sscc and a status equal
        // under == to the given one. This keeps the lookup from offering one container twice with
        // the same status.
        var lookupModification = LookupData<ItemContainerTrackingModification>(
            modification => modification.ItemContainer.Sscc == foundItemContainer.Sscc &&
                            modification.ItemContainerTrackingStatus == status, _itemContainerTrackingModificationsTable);

        if (lookupModification.Data.Any())
            return Result<ItemContainer>.FailedResult("Colli is al toegevoegd met deze status");
        
        // The comparison is exact and case-sensitive. ScannedBarcode is therefore set whenever the
        // scanned text differs from the Sscc, including a scan of the container's Barcode or of
        // the Sscc in different letter case.
        if (barcode != foundItemContainer.Sscc)
        {
            foundItemContainer.ScannedBarcode = barcode;
        }

        // Without a department requirement, any found container succeeds. With one, the
        // container's DepartmentCode must equal the department's code. A null department gives a
        // null code, which matches only a container whose DepartmentCode is null.
        if (status.IsDepartmentScanRequired)
        {
            if (foundItemContainer.DepartmentCode == department?.Code)
                return Result<ItemContainer>.SuccessResult(foundItemContainer);
        }
        else
            return Result<ItemContainer>.SuccessResult(foundItemContainer);

        return Result<ItemContainer>.FailedResult("Colli is niet te gebruiken in combinatie met deze klant");
    }
    
    public void ClearAllItemContainers() => Database.DropCollection("ItemContainer");
    
    #endregion
    
    #region departments
    
    public Result<Department> LookupDepartment(string code) => _orderCacheService.LookupDepartment(code);

    #endregion
    
    #region modifications

    public Result UpsertItemTrackingModification(ItemContainerTrackingModification modification)
    {
        // A modification whose status needs no signature is stored on its own.
        if (!modification.ItemContainerTrackingStatus.IsSignatureRequired)
            return UpsertItemTrackingModifications([modification]);

        // For a signature-required status, the new modification is added to all stored ones, using
        // an empty list if reading fails. Every signature-required modification of the same
        // container department, the new one included, then loses its SignedBy. That department
        // must then be signed again through SignModificationsForDepartment.
        var modifications = GetAllTrackingModifications().GetDataOnSuccess() ??
                            [];
        modifications.Add(modification);
        var departmentModifications = modifications.Where(m => m.ItemContainer.DepartmentCode == modification.ItemContainer.DepartmentCode && m.ItemContainerTrackingStatus.IsSignatureRequired).ToList();
        departmentModifications.ForEach(m => m.SignedBy = null);
            
        return UpsertItemTrackingModifications(departmentModifications);
    }

    public Result DeleteItemTrackingModification(ItemContainerTrackingModification modification)
    {
        var result = DeleteDataById<ItemContainerTrackingModification>(modification.Id,
            _itemContainerTrackingModificationsTable);
        
        // Published whether or not the delete succeeded.
        SendTrackAndTraceModificationUpdateMessage();

        return result;
    }

    private void SendTrackAndTraceModificationUpdateMessage(bool allModificationsAreCleared = false)
    {
        // The count is read after the write, so subscribers receive the stored total. The flag is
        // true only when called from ClearAllModifications.
        _messenger.Publish(new TrackAndTraceModificationUpdateMessage(this, _itemContainerTrackingModificationsTable.Count(), allModificationsAreCleared));
    }

    public Result UpsertItemTrackingModifications(List<ItemContainerTrackingModification> modifications)
    {
        // Runs before storing so that the saved documents carry the department and timestamp.
        UpdateMetaData(modifications);
        var result = UpsertData(modifications, _itemContainerTrackingModificationsTable);
        
        SendTrackAndTraceModificationUpdateMessage();

        return result;
    }

    private void UpdateMetaData(List<ItemContainerTrackingModification> modifications)
    {
        foreach (var modification in modifications)
        {
            // Looks up the department only when the container names one and none is attached yet.
            if (!string.IsNullOrEmpty(modification.ItemContainer.DepartmentCode) && modification.ItemContainerDepartment == null)
            {
                modification.ItemContainerDepartment = LookupDepartment(modification.ItemContainer.DepartmentCode)
                    .GetDataOnSuccess();
            }

            // Set to the current UTC time on every upsert, including re-saves such as signing, so
            // it reflects the latest write.
            modification.CreatedAt = DateTime.UtcNow;
        }
    }
    
    public Result<List<ItemContainerTrackingModification>> GetAllTrackingModifications() =>
        LookupAllData<ItemContainerTrackingModification>(_itemContainerTrackingModificationsTable);

    public void ClearAllModifications()
    {
        Database.DropCollection("ItemContainerTrackingModification");
        // Sends the cleared flag along with the count read after the drop.
        SendTrackAndTraceModificationUpdateMessage(true);
    }

    
    #endregion

    /// <summary>
    /// Only the final step publishes a message; statuses and containers are dropped without one.
    /// </summary>
    public void ClearAllData()
    {
        ClearAllItemContainerTrackingStatuses();
        ClearAllItemContainers();
        ClearAllModifications();
    }

    public async Task<Result> SignModificationsForDepartment(string departmentCode)
    {
        var allModificationsResult = GetAllTrackingModifications();
        if (!allModificationsResult.Success)
            return allModificationsResult;

        // Selects the same group that UpsertItemTrackingModification unsigns: modifications with
        // the given container department and a signature-required status.
        var filteredList = allModificationsResult.Data
            .Where(i => i.ItemContainer.DepartmentCode == departmentCode && i.ItemContainerTrackingStatus.IsSignatureRequired).ToList();
        
        // Opens the manual entry screen in signing mode, prefilled with the first selected
        // modification's current signer (null when none match), and waits for its result. A result
        // that is not a string counts as no signature.
        var signature = await _navigationService.Navigate<ManualBarcodeViewModel, ManualBarcodeConfig, object>(
            new ManualBarcodeConfig(ManualMode.Signing, filteredList.FirstOrDefault()?.SignedBy)) as string;

        // With no signature, the successful lookup result is returned and nothing is changed.
        if (signature == null)
            return allModificationsResult;
        
        // Every modification in the group receives the same signature. The upsert then refreshes
        // metadata and publishes the count, even when the group is empty.
        foreach (var modification in filteredList)
        {
            modification.SignedBy = signature;
        }

        return UpsertItemTrackingModifications(filteredList);
    }

    public bool HasModifications()
    {
        // A failed read yields null, and null > 0 is false, so a failure reads as having no
        // modifications.
        return GetAllTrackingModifications().GetDataOnSuccess()?.Count > 0;
    }
}
