/*
 * Displays an AlertConfig as a popup that closes on tap when DismissOnClick is set and closes
 * itself after AutoDismissTimeSpan. The timer starts when the view appears and is cancelled when
 * it disappears.
 */
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public class PopupAlertViewModel : BaseViewModel<AlertConfig>, IDialogViewModel
{
    public override string Title => null;

    public AlertConfig Config { get; set; }

    public IDialogConfig DialogConfig => Config;

    private CancellationTokenSource _cancellationTokenSource;
    
    public override void Prepare(AlertConfig parameter)
    {
        Config = parameter;
    }

    public virtual MvxCommand CloseCommand => new MvxCommand(() =>
    {
        if (Config.DismissOnClick)
            NavigationService.Close(this);
    });
    
    public override void ViewAppeared()
    {
        base.ViewAppeared();

        // The null check keeps a repeated ViewAppeared from starting a second timer, and a zero
        // span turns auto-dismiss off.
        if (_cancellationTokenSource == null && Config.AutoDismissTimeSpan != TimeSpan.Zero)
        {
            _cancellationTokenSource = new CancellationTokenSource();
            var token = _cancellationTokenSource.Token;
            Task.Run(async () =>
            {
                await Task.Delay(Config.AutoDismissTimeSpan, token);
                // Re-checking the token covers a cancellation that arrives just as the delay
                // completes.
                if (!token.IsCancellationRequested)
                    await NavigationService.Close(this);
            }, token);
        }
    }

    public override void ViewDisappeared()
    {
        base.ViewDisappeared();
        // Cancel and dispose auto-dismiss timer when view is closed by another means.
        _cancellationTokenSource?.Cancel();
        _cancellationTokenSource?.Dispose();
        // Reset to null so a later ViewAppeared can start a fresh timer.
        _cancellationTokenSource = null;
    }
}
