/*
 * Result payload of SyncViewModel; PrimaryAction sets NavigateToAddItem, otherwise the enum's
 * default value stays in ResultAction.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Sync
{
    public class SyncViewResultAction
    {
        public SyncViewResultAction() { }

        public SyncViewResultAction(SyncViewResultActionType resultAction)
        {
            ResultAction = resultAction;
        }

        public SyncViewResultActionType ResultAction { get; set; }
    }
}
