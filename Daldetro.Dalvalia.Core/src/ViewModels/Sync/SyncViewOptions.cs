/*
 * Carries the mode that SyncViewModel reads in Prepare to choose its steps, labels and auto-close
 * behaviour.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Sync
{
    public class SyncViewOptions
    {
        public enum SyncModeType
        {
            DownloadOnly,
            SendAllAndClose,
            SendReplenishmentsAndShowOptions,
            SendModificationsAndShowOptions
        }
        public SyncModeType SyncMode { get; set; }
    }
}
