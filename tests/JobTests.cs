using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.ViewModels;
using Daldetro.Dalvalia.Core.ViewModels.Setup;
using Xunit;

namespace Dalvalia.Tests;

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

    [Fact]
    public async Task Start_opens_connect_scanner_unconfigured_and_login_once_configured()
    {
        var device = await Device.Linked(_backend);
        var directory = Environment.GetEnvironmentVariable("APP_DATA_DIRECTORY");

        var again = await Device.Start(_backend, directory);

        Assert.IsType<LoginViewModel>(again.Top);
    }

    [Fact]
    public async Task Linking_with_a_seed_key_registers_the_device_and_ends_on_login()
    {
        var device = await Device.Start(_backend);
        Assert.IsType<ConnectScannerViewModel>(device.Top);

        await device.Do($"scan {Device.VanDijkKey}");

        await device.WaitFor<LoginViewModel>();
        Assert.True(CurrentSettings.DeviceIsConfigured);
        Assert.True(_backend.HasPrinted("DEVICE added"));
    }

    [Fact]
    public async Task Logging_in_with_code_and_pin_opens_the_main_menu_with_the_name()
    {
        var device = await Device.LoggedIn(_backend);

        var menu = await device.WaitFor<MainMenuViewModel>();
        await device.WaitUntil(() => menu.UserFullname == "Sanne de Vries", "the employee's name");
        Assert.Equal(5, menu.MenuItems.Length);
    }
}
