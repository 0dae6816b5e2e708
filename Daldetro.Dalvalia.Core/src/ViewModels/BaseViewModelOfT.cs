using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Core.ViewModels;

public abstract class BaseViewModel<TParameter> : BaseViewModel, IMvxViewModel<TParameter>
{
    public abstract void Prepare(TParameter parameter);
}

public abstract class BaseViewModel<TParameter, TResult> : BaseViewModelResult<TResult>
{
    public abstract void Prepare(TParameter parameter);
}

public abstract class BaseViewModelResult<TResult> : BaseViewModel
{
    /// <summary>
    /// Exposes the close complete event for awaiting the view closure. Returns a result on true closure, canceled otherwise.
    /// </summary>
    public TaskCompletionSource<object> CloseCompletionSource { get; set; }

    /// <summary>
    /// When the view truly finishes without a result, the pending close task is cancelled so
    /// awaiting callers are released instead of waiting forever.
    /// </summary>
    public override void ViewDestroy(bool viewFinishing = true)
    {
        if (viewFinishing)
        {
            // Completed or faulted tasks are left alone; the null-conditional comparison is false
            // when no completion source was set.
            if (CloseCompletionSource?.Task.IsCompleted == false &&
                !CloseCompletionSource.Task.IsFaulted)
            {
                CloseCompletionSource?.TrySetCanceled();
            }
        }

        base.ViewDestroy(viewFinishing);
    }
}
