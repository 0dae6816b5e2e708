using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Order;
using Daldetro.Dalvalia.Core.ViewModels.Order.Account;
using Daldetro.Dalvalia.Core.ViewModels.Order.AddItem;
using Daldetro.Dalvalia.Core.ViewModels.Order.Overview;
using Daldetro.Dalvalia.Core.ViewModels.Settings;
using Daldetro.Dalvalia.Core.ViewModels.Setup;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.ChangeStatus;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.Overview;
using LordaVo.ScanEngine;
using LordaVo.ScanEngine.Android.IntentWedge;
using MvvmCross;
using Xunit;

namespace Dalvalia.Tests;

/// <summary>Each job of the app, from the host's start against the backend stand-in.</summary>
[Collection(AppData.Name)]
public class JobTests : IClassFixture<JobTests.Server>
{
    public sealed class Server : IDisposable
    {
        public Backend Backend { get; } = new();
        public void Dispose() => Backend.Dispose();
    }

    private readonly Backend _backend;

    public JobTests(Server server)
    {
        _backend = server.Backend;
    }

    private static int OrderLines => Mvx.IoCProvider.Resolve<IOrderCacheService>().GetAllOrderItems().Data.Count;

    [Fact]
    public async Task Start_opens_connect_scanner_unconfigured_and_login_once_configured()
    {
        var device = await Device.Start(_backend);
        Assert.IsType<ConnectScannerViewModel>(device.Top);
        await device.Do($"scan {Device.VanDijkKey}");
        await device.WaitFor<LoginViewModel>();

        var again = await Device.Start(_backend, Environment.GetEnvironmentVariable("APP_DATA_DIRECTORY"));

        Assert.IsType<LoginViewModel>(again.Top);
    }

    [Fact]
    public async Task Choosing_demo_endpoints_changes_the_endpoints_and_sets_demo()
    {
        var device = await Device.Start(_backend);

        await device.Do("ChangeEndpointCommand");
        await device.Do("3");

        Assert.True(CurrentSettings.IsDemo);
        Assert.NotEqual(_backend.Url, CurrentSettings.AuthEndpoint);
        Assert.NotEqual(_backend.Url + "/dalvalia/v1", CurrentSettings.DalvaliaEndpoint);
    }

    [Fact]
    public async Task Linking_registers_the_device_downloads_the_data_and_ends_on_login()
    {
        var device = await Device.Start(_backend);

        await device.Do("ManualScanCommand");
        await device.Do(Device.VanDijkKey);

        await device.WaitFor<LoginViewModel>();
        Assert.True(CurrentSettings.DeviceIsConfigured);
        Assert.True(_backend.HasPrinted("DEVICE added"));
        Assert.True(Mvx.IoCProvider.Resolve<IUserCacheService>().LookupUser("1001").Success);
        Assert.True(Mvx.IoCProvider.Resolve<IOrderCacheService>().LookupDepartment("K1001").Success);
    }

    [Fact]
    public async Task A_bad_key_beeps_and_alerts_and_stays_on_connect_scanner()
    {
        var device = await Device.Start(_backend);

        await device.Do("scan bm90IGEga2V5");

        await device.WaitUntil(() => device.Said.Contains("Foutmelding"), "the alert");
        Assert.Contains("*piep*", device.Said);
        await device.Do("");
        Assert.IsType<ConnectScannerViewModel>(device.Top);
        Assert.False(CurrentSettings.DeviceIsConfigured);
    }

    [Fact]
    public async Task A_second_download_updates_the_device_first_and_skips_the_same_transaction()
    {
        var device = await Device.LoggedIn(_backend);
        var transaction = CurrentSettings.LastSyncTransactionId;
        await device.Do("pick 3");
        await device.WaitFor<AccountInfoViewModel>();

        await device.Do("SyncCommand");

        var sync = await device.Seen<SyncViewModel>();
        await device.WaitUntil(() => sync.Result != null, "the download");
        Assert.Equal("Synchronisatie succesvol", sync.Status);
        Assert.Equal("data-vandijk-0001", transaction);
        Assert.Equal(transaction, CurrentSettings.LastSyncTransactionId);
        Assert.True(_backend.HasPrinted("DEVICE updated"));
    }

    [Fact]
    public async Task Login_takes_the_alternative_id_and_alerts_an_unknown_employee()
    {
        var device = await Device.Linked(_backend);

        await device.Do("set CodeInput 9999");
        await device.Do("PerformLoginCommand");
        var alert = await device.WaitFor<PopupAlertViewModel>();
        Assert.Equal("Medewerker onbekend", alert.Config.Message);

        await device.Do("scan 04A1B2C3");
        await device.WaitFor<PasswordViewModel>();
    }

    [Fact]
    public async Task A_wrong_pin_alerts_and_clears_and_a_right_one_downloads_when_the_last_sync_is_old()
    {
        var device = await Device.Linked(_backend);
        await device.Do("scan 1001");
        var password = await device.WaitFor<PasswordViewModel>();

        await device.Do("set Pincode.Value 9999");
        var alert = await device.WaitFor<PopupAlertViewModel>();
        Assert.Equal("Incorrect wachtwoord", alert.Config.Message);
        await device.WaitUntil(() => password.Pincode.Value == "", "the cleared PIN");

        CurrentSettings.LastSyncTimestamp = DateTime.Now.AddHours(-13);
        await device.Do("set Pincode.Value 1234");
        await device.Seen<SyncViewModel>();
        await device.WaitFor<MainMenuViewModel>();
        Assert.True(CurrentSettings.LastSyncTimestamp > DateTime.Now.AddMinutes(-1));
        Assert.Equal("1001", CurrentSettings.CurrentUserCode);
    }

    [Fact]
    public async Task The_main_menu_shows_the_name_and_opens_its_five_entries()
    {
        var device = await Device.LoggedIn(_backend);
        var menu = await device.WaitFor<MainMenuViewModel>();
        await device.WaitUntil(() => menu.UserFullname == "Sanne de Vries", "the employee's name");

        await device.Do("pick 1");
        await device.WaitFor<OrderContainerViewModel>();
        await device.Do("back");
        await device.Do("pick 2");
        await device.WaitFor<TrackAndTraceContainerViewModel>();
        await device.Do("back");
        await device.Do("pick 3");
        await device.WaitFor<AccountInfoViewModel>();
        await device.Do("back");
        await device.Do("pick 4");
        await device.WaitFor<SettingsViewModel>();
        await device.Do("back");
        await device.Do("pick 5");
        await device.WaitFor<LoginViewModel>();
        Assert.Single(device.Presenter.Visible);
    }

    [Fact]
    public async Task Adding_items_by_scan_stores_each_quantity_change()
    {
        var device = await Device.LoggedIn(_backend);
        await device.Do("pick 1");
        var addItem = await device.WaitFor<AddItemViewModel>();

        await device.Do("scan K1001");
        await device.Do("scan ]E08712345100018");
        await device.Do("AddQuantityCommand");
        await device.Do("AddQuantityCommand");
        await device.Do("SubtractQuantityCommand");
        Assert.Equal(("K1001", "A100", 1), (addItem.SelectedDepartment.Code, addItem.SelectedItem.Code, addItem.SelectedQuantity));

        await device.Do("scan KB-1002-01");
        Assert.Equal(("K1002", "A102", 5), (addItem.SelectedDepartment.Code, addItem.SelectedItem.Code, addItem.SelectedQuantity));

        await device.Do("scan K1003");
        await device.Do("scan PLANK-07");
        Assert.Equal(("K1003", "A100", 6), (addItem.SelectedDepartment.Code, addItem.SelectedItem.Code, addItem.SelectedQuantity));

        var lines = Mvx.IoCProvider.Resolve<IOrderCacheService>().GetAllOrderItems().Data;
        Assert.Equal([1, 5, 6], lines.OrderBy(l => l.Department.Code).Select(l => l.Quantity));
    }

    [Fact]
    public async Task An_unknown_article_beeps_and_alerts()
    {
        var device = await Device.LoggedIn(_backend);
        await device.Do("pick 1");
        var addItem = await device.WaitFor<AddItemViewModel>();
        await device.Do("scan K1001");

        await device.Do("set ItemBarcodeInput 0000");
        await device.Do("PerformItemLookup");

        var alert = await device.WaitFor<PopupAlertViewModel>();
        Assert.StartsWith("Geen artikel gevonden", alert.Config.Message);
        Assert.Equal(VisualStyle.Error, addItem.ItemStyle);
        Assert.Contains("*piep*", device.Said);
    }

    [Fact]
    public async Task The_overview_groups_removes_with_confirmation_and_sends_the_order()
    {
        var device = await Device.LoggedIn(_backend);
        await device.Do("pick 1");
        await device.WaitFor<AddItemViewModel>();
        await device.Do("scan KB-1001-01");
        await device.Do("scan KB-1002-01");
        await device.Do("tab 2");
        var overview = (OrderOverviewViewModel)device.Top;
        Assert.Equal(2, device.Presenter.Visible.Last().Badge);
        Assert.Equal(4, overview.GroupedItems.Count);

        await device.Do("pick 2");
        await device.Do("RemoveSelectedItemsCommand");
        await device.WaitFor<RemovalConfirmationViewModel>();
        await device.Do("ConfirmCommand");
        await device.WaitUntil(() => OrderLines == 1, "the removal");

        await device.Do("SendOrderCommand");
        var sync = await device.WaitFor<SyncViewModel>();
        await device.WaitUntil(() => sync.Success, "the send");
        await device.Do("PrimaryCommand");
        await device.WaitUntil(() => device.Top is AddItemViewModel, "the switch to the add tab");
        Assert.Equal(0, OrderLines);
        Assert.Contains(_backend.Printed, l => l.Contains("COMMITTED replenishments") && l.Contains("KB-1001-01"));
        Assert.DoesNotContain(_backend.Printed, l => l.Contains("KB-1002-01"));
    }

    [Fact]
    public async Task Changing_status_checks_the_customer_and_stores_the_modification()
    {
        var device = await Device.LoggedIn(_backend);
        await device.Do("pick 2");
        var change = await device.WaitFor<ChangeStatusViewModel>();

        await device.Do("scan ST-AFGELEVERD");
        await device.Do("scan K1002");
        await device.Do("scan RC-0101");
        var alert = await device.WaitFor<PopupAlertViewModel>();
        Assert.Equal("Colli is niet te gebruiken in combinatie met deze klant", alert.Config.Message);

        await device.Do("set DepartmentBarcodeInput K1001");
        await device.Do("PerformManualLookupDepartment");
        await device.Do("set ItemContainerBarcodeInput 087123450000001018");
        await device.Do("PerformManualLookupItemContainer");

        var modification = Assert.Single(Mvx.IoCProvider.Resolve<ITrackAndTraceCacheService>().GetAllTrackingModifications().Data);
        Assert.Equal(("ST-AFGELEVERD", "K1001"), (modification.ItemContainerTrackingStatus.Barcode, modification.ItemContainer.DepartmentCode));
        Assert.False(change.ShowSignButton);
    }

    [Fact]
    public async Task Unsigned_modifications_block_sending_until_signed_by_a_typed_name()
    {
        var device = await Device.LoggedIn(_backend);
        await device.Do("pick 2");
        var change = await device.WaitFor<ChangeStatusViewModel>();
        await device.Do("ChangeStatusCommand");
        var menu = await device.WaitFor<MenuDialogViewModel>();
        await device.Do($"pick {menu.Config.Items.FindIndex(i => ((ItemContainerTrackingStatusView)i).TrackingStatus.Barcode == "ST-GETEKEND") + 1}");
        await device.Do("scan RC-0102");
        Assert.True(change.ShowSignButton);

        await device.Do("SignButtonCommand");
        var overview = await device.WaitFor<TrackAndTraceOverviewViewModel>();
        await device.WaitUntil(() => overview.GroupedItems?.Count == 2, "the refresh");
        Assert.False(overview.CanSendModifications);
        Assert.False(overview.SendModificationsCommand.CanExecute());

        await device.Do("GroupedItems.1.ActionButtonCommand");
        await device.WaitFor<ManualBarcodeViewModel>();
        await device.Do("set CodeInput Jan de Wit");
        await device.Do("PerformLookupCommand");
        await device.WaitUntil(() => overview.CanSendModifications, "the signature");

        await device.Do("SendModificationsCommand");
        var sync = await device.WaitFor<SyncViewModel>();
        await device.WaitUntil(() => sync.Success, "the send");
        Assert.Contains(_backend.Printed, l => l.Contains("COMMITTED itemcontainertrackingmodifications") && l.Contains("Jan de Wit"));
    }

    [Fact]
    public async Task Unlinking_is_refused_with_unsent_orders_and_otherwise_deletes_client_and_device()
    {
        var backend = new Backend();
        try
        {
            var device = await Device.LoggedIn(backend);
            await device.Do("pick 1");
            await device.WaitFor<AddItemViewModel>();
            await device.Do("scan KB-1001-01");
            await device.Do("back");
            await device.Do("pick 3");
            await device.WaitFor<AccountInfoViewModel>();
            Assert.Equal("vandijk-horeca-2041", ((AccountInfoViewModel)device.Top).License);

            await device.Do("ClearDeviceCommand");
            Assert.Contains("Ontkoppelen is niet mogelijk", device.Said);
            await device.Do("");

            Mvx.IoCProvider.Resolve<IOrderCacheService>().ClearAllOrderItems();
            await device.Do("ClearDeviceCommand");
            await device.Do("1");

            await device.WaitFor<ConnectScannerViewModel>();
            Assert.False(CurrentSettings.DeviceIsConfigured);
            Assert.True(backend.HasPrinted("CLIENT deleted vandijk-scanner-01") && backend.HasPrinted("DEVICE deleted"));
        }
        finally
        {
            backend.Dispose();
        }
    }

    [Fact]
    public async Task Settings_chooses_the_engine_saves_its_fields_and_resets_to_default()
    {
        var device = await Device.LoggedIn(_backend);
        await device.Do("pick 4");
        var settings = await device.WaitFor<SettingsViewModel>();
        await device.Do("ChangeScanEngineCommand");
        await device.WaitFor<MenuDialogViewModel>();
        await device.Do("pick 1");
        Assert.IsType<IntentWedgeScanEngine>(settings.CurrentScanEngine);

        await device.Do("set SettingFields.1.Setting.Value my.scan.action");
        await device.Do("SaveSettingsCommand");
        await device.WaitFor<MainMenuViewModel>();
        var engine = (IntentWedgeScanEngine)Mvx.IoCProvider.Resolve<IScanEngineService>().CurrentScanEngine;
        Assert.Equal("my.scan.action", engine.CurrentProfile!.BroadcastAction);

        await device.Do("pick 4");
        settings = await device.WaitFor<SettingsViewModel>();
        await device.Do("ResetScanEngineCommand");
        await device.Do("1");
        engine = (IntentWedgeScanEngine)Mvx.IoCProvider.Resolve<IScanEngineService>().CurrentScanEngine;
        Assert.NotEqual("my.scan.action", engine.CurrentProfile!.BroadcastAction);
        Assert.Equal(engine.CurrentProfile.BroadcastAction, settings.SettingFields[0].Setting.Value);
    }

    [Fact]
    public async Task Logging_off_with_pending_orders_sends_them_first()
    {
        var device = await Device.LoggedIn(_backend);
        await device.Do("pick 1");
        await device.WaitFor<AddItemViewModel>();
        await device.Do("scan KB-1001-01");
        await device.Do("back");

        await device.Do("pick 5");
        await device.WaitFor<LogOffConfirmationViewModel>();
        await device.Do("SyncAndLogOffCommand");

        await device.WaitFor<LoginViewModel>();
        Assert.Equal(0, OrderLines);
        Assert.Equal("", CurrentSettings.CurrentUserCode);
        Assert.Contains(_backend.Printed, l => l.Contains("COMMITTED replenishments") && l.Contains("KB-1001-01"));
    }

    [Fact]
    public async Task Only_the_visible_screen_listens_to_the_scanner()
    {
        var device = await Device.Linked(_backend);
        await device.Do("scan 1001");
        await device.WaitFor<PasswordViewModel>();

        await device.Do("scan 1002");

        Assert.Single(device.Presenter.Visible, s => s.ViewModel is PasswordViewModel);
        Assert.Equal(0, Mvx.IoCProvider.Resolve<IScanEngineService>().CurrentScanEngine!.ScanListenersCount);
    }
}

/// <summary>Token renewal, against a backend whose tokens are renewed on nearly every call.</summary>
[Collection(AppData.Name)]
public class TokenJobTests
{
    [Fact]
    public async Task An_expired_token_is_renewed_with_the_stored_key()
    {
        using var backend = new Backend(tokenLifetimeSeconds: 32);
        var device = await Device.LoggedIn(backend);
        await Task.Delay(TimeSpan.FromSeconds(3));
        await device.Do("pick 3");
        await device.WaitFor<AccountInfoViewModel>();
        var tokens = backend.Printed.Count(l => l.StartsWith("TOKEN issued vandijk-scanner-01"));

        await device.Do("SyncCommand");

        var sync = await device.Seen<SyncViewModel>();
        await device.WaitUntil(() => sync.Result != null, "the download");
        Assert.True(sync.Success, sync.Status);
        Assert.True(backend.Printed.Count(l => l.StartsWith("TOKEN issued vandijk-scanner-01")) > tokens);
    }

    [Fact]
    public async Task A_rejected_key_clears_all_data_and_returns_to_connect_scanner()
    {
        using var backend = new Backend(tokenLifetimeSeconds: 31);
        var device = await Device.LoggedIn(backend);
        using (var http = new HttpClient())
        {
            var token = await http.PostAsync(backend.Url + "/connect/token", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["grant_type"] = "client_credentials", ["client_id"] = "vandijk-scanner-01", ["client_secret"] = "Zw0lle-7c41e9b2a5",
            }));
            var accessToken = System.Text.Json.JsonDocument.Parse(await token.Content.ReadAsStringAsync()).RootElement.GetProperty("access_token").GetString();
            http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);
            (await http.DeleteAsync(backend.Url + "/access/v1/client/dalvalia?clientId=vandijk-scanner-01")).EnsureSuccessStatusCode();
        }
        await Task.Delay(TimeSpan.FromSeconds(2));
        await device.Do("pick 3");
        await device.WaitFor<AccountInfoViewModel>();

        await device.Do("SyncCommand");

        await device.WaitFor<ConnectScannerViewModel>();
        Assert.False(CurrentSettings.DeviceIsConfigured);
        Assert.False(Mvx.IoCProvider.Resolve<IUserCacheService>().LookupUser("1001").Success);
    }
}
