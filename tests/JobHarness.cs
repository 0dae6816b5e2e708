using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Dalvalia.Host;
using Microsoft.Maui.Storage;
using LordaVo.ScanEngine;
using MvvmCross;
using MvvmCross.ViewModels;

namespace Dalvalia.Tests;

/// <summary>The backend stand-in, started on a free loopback port; what it prints is kept.</summary>
public sealed class Backend : IDisposable
{
    private readonly Process _process;
    public ConcurrentQueue<string> Printed { get; } = new();
    public string Url { get; }

    public Backend(int tokenLifetimeSeconds = 3600)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Url = $"http://127.0.0.1:{port}";
        var server = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory.Replace($"{Path.DirectorySeparatorChar}tests{Path.DirectorySeparatorChar}", $"{Path.DirectorySeparatorChar}stubs{Path.DirectorySeparatorChar}DalvaliaServer{Path.DirectorySeparatorChar}"), "DalvaliaServer.dll"));
        var started = new TaskCompletionSource();
        _process = new Process
        {
            StartInfo = new ProcessStartInfo("dotnet", [server, "--urls", Url, "--TokenLifetimeSeconds", tokenLifetimeSeconds.ToString()])
            {
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(server)!,
            },
        };
        _process.OutputDataReceived += (_, e) =>
        {
            if (e.Data == null) return;
            Printed.Enqueue(e.Data);
            if (e.Data.Contains("Now listening")) started.TrySetResult();
        };
        _process.Start();
        _process.BeginOutputReadLine();
        if (!started.Task.Wait(TimeSpan.FromSeconds(30)))
            throw new InvalidOperationException("The backend stand-in did not start");
    }

    public bool HasPrinted(string text) => Printed.Any(l => l.Contains(text));

    public void Dispose()
    {
        _process.Kill(entireProcessTree: true);
        _process.Dispose();
    }
}

/// <summary>A device: the host's start with its own app data, driven by the host's input lines.</summary>
public sealed class Device
{
    public const string VanDijkKey = "eyJDbGllbnRJZCI6InZhbmRpamstc2Nhbm5lci0wMSIsIkNsaWVudFNlY3JldCI6Ilp3MGxsZS03YzQxZTliMmE1In0=";
    private static readonly StringWriter Output = new();

    public HostPresenter Presenter { get; private set; } = null!;
    public HostConsole Console { get; private set; } = null!;
    public string Said => Output.ToString();

    /// <summary>A new device, or the same device started again (its data kept).</summary>
    public static async Task<Device> Start(Backend backend, string? dataDirectory = null)
    {
        // The device before this one stops listening to the scanner: broadcasts are the process's.
        if (Mvx.IoCProvider?.TryResolve<IScanEngineService>(out var previous) == true)
            previous.CurrentScanEngine?.Stop();
        Environment.SetEnvironmentVariable("ANDROID_BUILD_MANUFACTURER", "Velrara");
        Environment.SetEnvironmentVariable(FileSystem.AppDataDirectorySetting,
            dataDirectory ?? Path.Combine(Path.GetTempPath(), "dalvalia-device-" + Guid.NewGuid().ToString("N")));
        Output.GetStringBuilder().Clear();
        var device = new Device();
        device.Presenter = await HostPlatform.Start(backend.Url, TextWriter.Synchronized(Output));
        device.Console = new HostConsole(device.Presenter, TextWriter.Synchronized(Output));
        device.Presenter.Changed += () => device._seen.AddRange(device.Presenter.Visible.Select(s => s.Shown));
        return device;
    }

    /// <summary>A linked device on the Login screen.</summary>
    public static async Task<Device> Linked(Backend backend)
    {
        var device = await Start(backend);
        await device.Do($"scan {VanDijkKey}");
        await device.WaitFor<Daldetro.Dalvalia.Core.ViewModels.Setup.LoginViewModel>();
        return device;
    }

    /// <summary>A linked device with employee 1001 logged in, on the main menu.</summary>
    public static async Task<Device> LoggedIn(Backend backend)
    {
        var device = await Linked(backend);
        await device.Do("scan 1001");
        await device.WaitFor<Daldetro.Dalvalia.Core.ViewModels.Setup.PasswordViewModel>();
        await device.Do("set Pincode.Value 1234");
        await device.WaitFor<Daldetro.Dalvalia.Core.ViewModels.MainMenuViewModel>();
        return device;
    }

    public async Task Do(string line)
    {
        await Console.Execute(line);
    }

    public IMvxViewModel Top => Presenter.Visible.Last().Shown;

    private readonly List<IMvxViewModel> _seen = [];

    /// <summary>The last view model of the type that has been on screen, even if closed since.</summary>
    public async Task<T> Seen<T>() where T : IMvxViewModel
    {
        await WaitUntil(() => _seen.ToArray().OfType<T>().Any(), typeof(T).Name + " on screen");
        return _seen.ToArray().OfType<T>().Last();
    }

    public async Task<T> WaitFor<T>() where T : IMvxViewModel
    {
        for (var waited = 0; waited < 30000; waited += 25)
        {
            if (Presenter.Visible.SelectMany(s => new[] { s.ViewModel, s.Shown }).OfType<T>().LastOrDefault() is { } found)
                return found;
            await Task.Delay(25);
        }
        throw new TimeoutException($"{typeof(T).Name} did not show; on screen: {string.Join(", ", Presenter.Visible.Select(s => s.Shown.GetType().Name))}\n{Said}");
    }

    public async Task WaitUntil(Func<bool> condition, string what)
    {
        for (var waited = 0; waited < 30000 && !condition(); waited += 25)
            await Task.Delay(25);
        if (!condition())
            throw new TimeoutException($"{what} did not happen\n{Said}");
    }
}
