/*
 * Asks the user to confirm removing the selected items and returns a BoolResult: true from the
 * confirm command and false when CloseCommand is used. The item type text fills the title,
 * description and confirm label.
 */
using Daldetro.Dalvalia.Core.Models;
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public class RemovalConfirmationViewConfig
{
    public string TypeOfItemsToRemove { get; set; }
}

public class RemovalConfirmationViewModel : BaseViewModel<RemovalConfirmationViewConfig, BoolResult>
{
    private RemovalConfirmationViewConfig _config;
    
    public RemovalConfirmationViewModel()
    {
        ConfirmCommand = new MvxCommand(Confirm);
    }

    public override void Prepare(RemovalConfirmationViewConfig config)
    {
        // A missing config falls back to "items", so the text properties never read through a null
        // config.
        _config = config ?? new RemovalConfirmationViewConfig { TypeOfItemsToRemove = "items" };

    }
    
    public MvxCommand ConfirmCommand { get; }

    private void Confirm()
    {
        // The result is set before the base close command runs, so the caller awaiting this dialog
        // gets true; TrySetResult ignores any later attempt.
        CloseCompletionSource.TrySetResult(new BoolResult(true));
        base.CloseCommand.Execute();
    }

    /// <summary>
    /// Overridden so that every close through CloseCommand reports false before closing.
    /// </summary>
    public override MvxCommand CloseCommand => new MvxCommand(Decline);

    private void Decline()
    {
        CloseCompletionSource.TrySetResult(new BoolResult(false));
        base.CloseCommand.Execute();
    }
    
    public override string Title => $"Verwijder geselecteerde {_config.TypeOfItemsToRemove} uit het overzicht";
    public string Description => $"Weet u zeker dat u de geselecteerde {_config.TypeOfItemsToRemove} uit het overzicht wilt verwijderen?";
    public string ConfirmLabel => $"Ja, verwijder {_config.TypeOfItemsToRemove}";
    public string CancelLabel => $"Nee, terug naar overzicht";
}
