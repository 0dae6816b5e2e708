/*
 * Follow-up actions for the sync view; None is the default value.
 */
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Core.ViewModels.Sync;

public enum SyncViewResultActionType
{
    None,
    NavigateToAddItem
}
