/*
 * Declares the track-and-trace cache: inserting, looking up by barcode, listing and clearing item
 * container tracking statuses; inserting, resolving and clearing item containers; department
 * lookup by code; and a store of tracking modifications with single and bulk upsert, delete,
 * listing and clearing. SignModificationsForDepartment, which takes a department code, is the only
 * asynchronous member.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.Services.Interfaces;

public interface ITrackAndTraceCacheService
{
    #region ItemContainerTrackingStatus
    Result InsertItemContainerTrackingStatuses(List<ItemContainerTrackingStatus> statuses);
    Result<ItemContainerTrackingStatus> LookupItemContainerTrackingStatus(string barcode);
    void ClearAllItemContainerTrackingStatuses();
    Result<List<ItemContainerTrackingStatus>> GetAllItemContainerTrackingStatuses();
    #endregion
    #region ItemContainer
    Result InsertItemContainers(List<ItemContainer> itemContainers);
    /// <summary>
    /// Needs the barcode plus a tracking status and a department object, which
    /// LookupItemContainerTrackingStatus and LookupDepartment in this interface can supply.
    /// </summary>
    Result<ItemContainer> LookupItemContainer(string barcode, ItemContainerTrackingStatus status, Department department);
    void ClearAllItemContainers();
    #endregion
    #region Department
    Result<Department> LookupDepartment(string code);
    #endregion
    #region Modifications
    Result UpsertItemTrackingModification(ItemContainerTrackingModification modification);
    public Result DeleteItemTrackingModification(ItemContainerTrackingModification modification);
    Result UpsertItemTrackingModifications(List<ItemContainerTrackingModification> modifications);
    Result<List<ItemContainerTrackingModification>> GetAllTrackingModifications();
    void ClearAllModifications();
    /// <summary>
    /// Plain bool check, beside GetAllTrackingModifications, which wraps the full list in Result.
    /// </summary>
    bool HasModifications();
    #endregion

    void ClearAllData();

    Task<Result> SignModificationsForDepartment(string departmentCode);
}
