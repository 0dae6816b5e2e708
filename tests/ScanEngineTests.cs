using LordaVo.ScanEngine;
using Microsoft.Maui.Storage;
using Xunit;

namespace Dalvalia.Tests;

public class ScanEngineSettingsTests
{
    private static ScanEngineSettings Settings() =>
        new([new SettingValue("action", "Intent action", "scan.action"), new SettingValue("extra", "Data extra", "data")]);

    [Fact]
    public void Json_round_trip_updates_the_known_fields()
    {
        var changed = Settings();
        changed.UpdateValue(new SettingValue("action", "", "other.action"));

        var restored = ScanEngineSettings.FromJson(changed.ToJson(), Settings());

        Assert.Equal("other.action", restored.GetValue("action"));
        Assert.Equal("data", restored.GetValue("extra"));
    }

    [Theory]
    [InlineData("[{\"Id\":\"unknown\",\"Name\":\"x\",\"Value\":\"y\"}]")]
    [InlineData("not json at all")]
    public void FromJson_leaves_the_original_settings_untouched_on_unknown_ids_and_garbage(string json)
    {
        var settings = ScanEngineSettings.FromJson(json, Settings());

        Assert.Equal(["scan.action", "data"], settings.Fields.Select(f => f.Value));
        Assert.Null(settings.GetValue("unknown"));
    }
}

[Collection(AppData.Name)]
public class ScanEngineServiceTests
{
    private sealed class Engine(string id, bool hasSettings = false) : ScanEngineBase
    {
        private ScanEngineSettings _settings = new([new SettingValue("action", "Intent action", "default.action")]);
        public override string Id => id;
        public override string Name => id;
        public override string Description => id;
        public override bool HasSettings => hasSettings;
        public override ScanEngineSettings? GetSettings() => hasSettings ? _settings : null;
        public override void SetSettings(ScanEngineSettings settings) => _settings = settings;
        public override void Start() { }
        public override void Stop() { }
        public override void Dispose() { }
    }

    private sealed class Factory(params IScanEngine[] engines) : IScanEngineFactory
    {
        public IScanEngine CreateScanEngine() => engines[0];
        public IEnumerable<IScanEngine> GetAllCompatibleScanEngines() => engines;
    }

    [Fact]
    public async Task Resolves_the_stored_engine_and_reapplies_its_stored_settings()
    {
        var chosen = new Engine("wedge", hasSettings: true);
        var service = new ScanEngineService(new Factory(new Engine("camera"), chosen));
        service.ClearSettings();
        chosen.GetSettings()!.UpdateValue(new SettingValue("action", "", "stored.action"));
        service.SetCurrentScanEngine(chosen);

        var fresh = new Engine("wedge", hasSettings: true);
        var resolved = await new ScanEngineService(new Factory(new Engine("camera"), fresh)).ResolveCurrentScanEngine();

        Assert.Same(fresh, resolved);
        Assert.Equal("stored.action", resolved.GetSettings()!.GetValue("action"));
    }

    [Fact]
    public async Task ClearSettings_makes_it_fall_back_to_the_first_compatible_engine()
    {
        var service = new ScanEngineService(new Factory(new Engine("camera"), new Engine("wedge")));
        service.SetCurrentScanEngine(new Engine("wedge"));

        service.ClearSettings();
        var resolved = await new ScanEngineService(new Factory(new Engine("camera"), new Engine("wedge"))).ResolveCurrentScanEngine();

        Assert.Equal("camera", resolved.Id);
    }

    [Fact]
    public async Task Without_compatible_engines_the_unknown_engine_is_current()
    {
        var service = new ScanEngineService(new Factory());

        var resolved = await service.ResolveCurrentScanEngine();

        Assert.IsType<ScanEngineUnknown>(resolved);
        Assert.Same(resolved, service.CurrentScanEngine);
    }
}

public class ScanEngineBaseListenerTests
{
    private sealed class Scan(string barcode) : IScan
    {
        public string Barcode => barcode;
    }

    private sealed class Listener(Action<IScan>? onScan = null) : IScanListener
    {
        public List<string> Scans { get; } = [];
        public void OnScan(IScan scan)
        {
            Scans.Add(scan.Barcode);
            onScan?.Invoke(scan);
        }
    }

    [Fact]
    public void Use_before_Initialize_throws()
    {
        var engine = new ScanEngineUnknown();

        Assert.Throws<ScanEngineException>(() => engine.AddScanListener(new Listener()));
        Assert.Throws<ScanEngineException>(() => engine.OnScan(new Scan("1")));
    }

    [Fact]
    public async Task A_listener_added_twice_gets_one_scan()
    {
        var engine = new ScanEngineUnknown();
        await engine.Initialize();
        var listener = new Listener();

        engine.AddScanListener(listener);
        engine.AddScanListener(listener);
        engine.OnScan(new Scan("123"));

        Assert.Equal(["123"], listener.Scans);
        Assert.Equal(1, engine.ScanListenersCount);
    }

    [Fact]
    public async Task A_listener_that_removes_itself_during_OnScan_does_not_stop_the_others()
    {
        var engine = new ScanEngineUnknown();
        await engine.Initialize();
        Listener? first = null;
        first = new Listener(_ => engine.RemoveScanListener(first!));
        var second = new Listener();
        engine.AddScanListener(first);
        engine.AddScanListener(second);

        engine.OnScan(new Scan("A"));
        engine.OnScan(new Scan("B"));

        Assert.Equal(["A"], first.Scans);
        Assert.Equal(["A", "B"], second.Scans);
    }
}
