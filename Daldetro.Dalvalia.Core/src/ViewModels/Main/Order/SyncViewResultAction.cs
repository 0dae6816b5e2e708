/*
 * Result payload of the sync screen; ResultAction records the follow-up the user chose and
 * otherwise stays at the enum default.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Main.Order
{
    public class SyncViewResultAction
    {
        public SyncViewResultAction()
        {
        }

        public SyncViewResultAction(SyncViewResultActionType resultAction)
        {
            ResultAction = resultAction;
        }

        public SyncViewResultActionType ResultAction { get; set; }
    }
}
