/*
 * Backs the warning screen shown when logging out while unsent order items remain.
 * SyncAndLogOffCommand opens the sync screen in send-only mode and logs off only if that screen
 * returns a successful result. A failed result or a null result leaves the user logged in on this
 * screen.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System.Threading.Tasks;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Main.Order;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.Account
{
    public class LogOffConfirmationViewModel : BaseViewModel
    {
        public LogOffConfirmationViewModel()
        {
            SyncAndLogOffCommand = new MvxAsyncCommand(SyncAndLogOff);
        }

        public MvxAsyncCommand SyncAndLogOffCommand { get; }
        public async Task SyncAndLogOff()
        {
            var result = await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Models.Result<SyncViewResultAction>>(new SyncViewOptions()
            {
                SyncMode = SyncViewOptions.SyncModeType.SendOnly
            });
            if (result?.Success ?? false)
            {
                await LogOff();
            }
        }

        public override string Title => "Let op!";
        /// <summary>
        /// Both descriptions contain inline strong tags, so the view has to render them as markup.
        /// </summary>
        public string Description1 => "<strong>Er bevinden zich nog artikelen in het bestellingen overzicht die nog niet zijn verstuurd.</strong>";
        public string Description2 => "<strong>Verstuur de bestelling</strong> en log in onder een ander account met een lege bestellinglijst";
        public string LogOffLabel => "Verstuur bestelling en log uit";
        public string CancelLabel => "Annuleren";
    }
}
