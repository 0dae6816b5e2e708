/*
 * Follow-up after a sync: either nothing, or navigating to the add-item screen.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Main.Order
{
    public enum SyncViewResultActionType
    {
        None,
        NavigateToAddItem
    }
}
