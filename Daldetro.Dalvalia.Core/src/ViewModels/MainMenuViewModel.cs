/*
 * Backs the main menu: Start loads the current user's name in the background, and the menu exposes
 * a fixed list of entries whose commands navigate to the order, tracking, information and settings
 * screens or log out. Logout first checks the order and tracking caches and sends the user to a
 * confirmation screen when either still holds unsent work; otherwise it logs off directly.
 */
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Order;
using Daldetro.Dalvalia.Core.ViewModels.Order.Account;
using Daldetro.Dalvalia.Core.ViewModels.Settings;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace;
using MvvmCross.Commands;
using Sharpnado.Tasks;
using static System.String;

namespace Daldetro.Dalvalia.Core.ViewModels;

public class MainMenuViewModel : BaseViewModel
{
    private readonly IOrderCacheService _orderCacheService;
    private readonly ITrackAndTraceCacheService _trackAndTraceCacheService;
    private readonly IUserCacheService _userCacheService;

    public override string Title => "Gebruiker";

    /// <summary>
    /// Shows "-" until the background load in Start finishes, and keeps it when no user is found.
    /// </summary>
    public string UserFullname { get; private set; } = "-";

    public string UserLabel => Title;
    public string InformationLabel => "Informatie";
    public string LogoutLabel => "Uitloggen";
        
    public MainMenuViewModel(IOrderCacheService orderCacheService, 
        IUserCacheService userCacheService, ITrackAndTraceCacheService trackAndTraceCacheService)
    {
        _orderCacheService = orderCacheService;
        _userCacheService = userCacheService;
        _trackAndTraceCacheService = trackAndTraceCacheService;
    }

    public override void Start()
    {
        TaskMonitor.Create(async () =>
        {
            // A failed lookup or a missing user gives a null here, so the name falls back to "-".
            var result = await Execution.Try(() => { return _userCacheService.GetCurrentUser(); }, ExecutionPolicy.Default);
            UserFullname = result.GetDataOnSuccess()?.Name ?? "-";

            // The setter raises no notification itself, so the view only learns of the new name
            // through this call.
            await RaisePropertyChanged(() => UserFullname);
       });
    }

    /// <summary>
    /// Because this is expression-bodied, each read builds a new array with new command instances.
    /// </summary>
    public MenuItem[] MenuItems =>
        new[]
        {
            new MenuItem("Bestellen") { ImageName = "ic_order", Command = new MvxAsyncCommand(() => NavigationService.Navigate<OrderContainerViewModel>()) },
            new MenuItem("Track & Trace") { ImageName = "ic_track_and_trace", Command = new MvxAsyncCommand(() => NavigationService.Navigate<TrackAndTraceContainerViewModel>()) },
            new MenuItem("Informatie") { ImageName = "ic_information", Command = new MvxAsyncCommand(() => NavigationService.Navigate <AccountInfoViewModel>()) },
            new MenuItem("Instellingen") { ImageName = "ic_settings", Command = new MvxAsyncCommand(() => NavigationService.Navigate <SettingsViewModel>()) },
            new MenuItem("Uitloggen") { ImageName = "ic_exit", Command = new MvxAsyncCommand(() => Logout()) },
        };

    /// <summary>
    /// A null item or an item without a command does nothing.
    /// </summary>
    public MvxAsyncCommand<MenuItem> MenuItemSelectedCommand => new(m => m?.Command?.ExecuteAsync());

    public async Task Logout(bool askForConfirmation = false)
    {
        // With pending order items or tracking modifications, the confirmation screen takes over
        // and askForConfirmation is not used; it only reaches LogOff on the direct path.
        if (_orderCacheService.HasOrderItems() || _trackAndTraceCacheService.HasModifications())
        {
            await NavigationService.Navigate<LogOffConfirmationViewModel>();
        }
        else
        {
            await LogOff(askForConfirmation);
        }
    }
}
