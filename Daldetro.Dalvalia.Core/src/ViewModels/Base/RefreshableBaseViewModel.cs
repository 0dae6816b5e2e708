/*
 * Supplies refresh plumbing for view models. RefreshCommand runs the subclass's
 * RefreshCommandImplementation between the IsRefreshing flag and the start and finish callbacks,
 * while SilentRefresh runs the same work without them.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.ViewModels.Base;

public abstract class RefreshableBaseViewModel : BaseViewModel, IRefreshableViewModel
{
    private bool isRefreshing;
    private bool showEmptyLabel;

    /// <summary>
    /// Each read builds a new command. The finally block clears IsRefreshing and raises
    /// RefreshFinished even when the implementation throws.
    /// </summary>
    public MvxAsyncCommand RefreshCommand
    {
        get
        {
            return new MvxAsyncCommand(async () =>
            {
                try
                {
                    IsRefreshing = true;
                    RefreshStarted?.Invoke();
                    await RefreshCommandImplementation();
                }
                finally
                {
                    IsRefreshing = false;
                    RefreshFinished?.Invoke();
                }
            });
        }
    }

    public async Task SilentRefresh()
    {
        await RefreshCommandImplementation();
    }

    public bool IsRefreshing
    {
        get => isRefreshing;
        set => SetProperty(ref isRefreshing, value);
    }

    public bool ShowEmptyLabel
    {
        get => showEmptyLabel;
        set => SetProperty(ref showEmptyLabel, value);
    }

    /// <summary>
    /// By default this completes at once, so the refresh does no work.
    /// </summary>
    public virtual Task RefreshCommandImplementation() => Task.Delay(0);

    /// <summary>
    /// Runs whatever refresh action a view has assigned, and does nothing when none is set.
    /// </summary>
    public void ExecuteRefreshOnView()
    {
        ExecuteRefreshOnViewAction?.Invoke();
    }

    public Action RefreshFinished { get; set; }
    public Action RefreshStarted { get; set; }
    public Action ExecuteRefreshOnViewAction { get; set; }
}
