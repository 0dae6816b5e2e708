/*
 * View models that refresh: an async RefreshCommand, settable start, finish and view-trigger
 * callbacks, plus refreshing and empty-label flags.
 */
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.ViewModels.Base;

public interface IRefreshableViewModel
{
    MvxAsyncCommand RefreshCommand { get; }
    Action RefreshStarted { get; set; }
    Action RefreshFinished { get; set; }
    Action ExecuteRefreshOnViewAction { get; set; }
    bool IsRefreshing { get; set; }
    bool ShowEmptyLabel { get; set; }
}
