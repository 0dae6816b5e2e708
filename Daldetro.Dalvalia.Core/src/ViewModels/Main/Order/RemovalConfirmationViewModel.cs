/*
 * Confirmation dialog that completes its result with true when the user confirms and with false
 * when it is closed through CloseCommand. Both paths set the result before running the base close
 * command, and TrySetResult keeps whichever value came first, so a later call cannot overwrite it.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.Order
{
    public class RemovalConfirmationViewModel : BaseViewModelResult<bool>
    {
        public RemovalConfirmationViewModel()
        {
            ConfirmCommand = new MvxCommand(Confirm);
        }

        public MvxCommand ConfirmCommand { get; }

        private void Confirm()
        {
            CloseCompletionSource.TrySetResult(true);
            base.CloseCommand.Execute();
        }

        /// <summary>
        /// Overridden so dismissing the dialog counts as declining.
        /// </summary>
        public override MvxCommand CloseCommand => new MvxCommand(Decline);

        private void Decline()
        {
            CloseCompletionSource.TrySetResult(false);
            base.CloseCommand.Execute();
        }

        public override String Title => "Verwijder geselecteerde artikelen uit bestelling";
        public String Description => "Weet u zeker dat u de geselecteerde artikelen uit de bestelling wilt verwijderen?";
        public String ConfirmLabel => "Ja, verwijder artikelen";
        public String CancelLabel => "Nee, terug naar overzicht";
    }
}
