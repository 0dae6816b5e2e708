/*
 * Navigation parameter that decides whether the sync screen downloads data, sends the order, or
 * sends and then offers follow-up actions.
 */
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.Order
{
    public class SyncViewOptions
    {
        public enum SyncModeType
        {
            DownloadOnly,
            SendOnly,
            SendAndShowOptions
        }

        public SyncModeType SyncMode { get; set; }
    }
}
