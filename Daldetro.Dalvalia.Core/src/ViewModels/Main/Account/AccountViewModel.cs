/*
 * Backs the user tab, which shows the current user's full name and a two-entry menu for account
 * information and logging out. Selecting a menu item runs that item's own command. Logging out
 * first checks the cache for unsent order items. If there are any, it opens a confirmation screen
 * instead of logging off. EnterTab reloads the name in a background task each time the tab is
 * entered.
 */
using MvvmCross.Commands;
using Sharpnado.Tasks;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.ViewModels.Base;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.Account
{
    public class AccountViewModel : BaseViewModel, ITabViewModel
    {
        public string UserFullname { get; private set; } = "-";

        public override string Title => "Gebruiker";
        public string UserLabel => Title;
        public string InformationLabel => "Informatie";
        public string LogoutLabel => "Uitloggen";

        /// <summary>
        /// The array and both of its commands are built anew on every read of MenuItems.
        /// </summary>
        public MenuItem[] MenuItems => new[]
        {
            new MenuItem("Informatie") { ImageName = "ic_information", Command = new MvxAsyncCommand(() => NavigationService.Navigate<AccountInfoViewModel>()), },
            new MenuItem("Uitloggen") { ImageName = "ic_exit", Command =  new MvxAsyncCommand((async () =>
            {
                if (CacheService.HasOrderItems())
                {
                    await NavigationService.Navigate<LogOffConfirmationViewModel>();
                }
                else
                {
                    await LogOff();
                }
             })), },
        };

        public MvxAsyncCommand<MenuItem> MenuItemSelectedCommand => new MvxAsyncCommand<MenuItem>(m => m?.Command?.ExecuteAsync());

        public void EnterTab()
        {
            TaskMonitor.Create(async () =>
            {
                // Resolve User in database and display fullname
                var userLookup = await Execution.Try(async () => CacheService.GetCurrentUser(), ExecutionPolicy.Default);
                // A failed lookup or a user without a name falls back to the same dash as the
                // initial value.
                UserFullname = userLookup.GetDataOnSuccess()?.Name ?? "-";
                await RaisePropertyChanged(() => UserFullname);
            });
        }

        public void LeaveTab()
        {
            // Nothing to do
        }
    }
}
