using Android.App;
using Android.Content;
using Android.OS;
using LordaVo.ScanEngine;
using LordaVo.ScanEngine.Android;
using LordaVo.ScanEngine.Android.IntentWedge;
using LordaVo.ScanEngine.Android.IntentWedge.Profiles;
using LordaVo.ScanEngine.Android.Zebra;
using Xunit;

namespace Dalvalia.Tests;

/// <summary>Tests that play a device maker through Build.Manufacturer's setting run one at a time.</summary>
[CollectionDefinition(Name)]
public class AndroidBuildManufacturer
{
    public const string Name = "AndroidBuildManufacturer";

    public static IDisposable Set(string manufacturer)
    {
        var before = Environment.GetEnvironmentVariable(Build.ManufacturerSetting);
        Environment.SetEnvironmentVariable(Build.ManufacturerSetting, manufacturer);
        return new Restore(before);
    }

    private sealed class Restore(string? before) : IDisposable
    {
        public void Dispose() => Environment.SetEnvironmentVariable(Build.ManufacturerSetting, before);
    }
}

[Collection(AndroidBuildManufacturer.Name)]
public class ScanEngineAndroidFactoryTests
{
    [Theory]
    [InlineData("Zebra Technologies")]
    public void On_a_Zebra_device_the_Zebra_engine_comes_before_the_intent_wedge(string manufacturer)
    {
        using var _ = AndroidBuildManufacturer.Set(manufacturer);

        var engines = new AndroidScanEngineFactory().GetAllCompatibleScanEngines();

        Assert.Equal([typeof(ZebraScanEngine), typeof(IntentWedgeScanEngine)], engines.Select(e => e.GetType()));
    }

    [Theory]
    [InlineData("Velrara")]
    public void Without_a_Zebra_device_or_the_Velrara_SDK_the_intent_wedge_is_created(string manufacturer)
    {
        using var _ = AndroidBuildManufacturer.Set(manufacturer);
        var factory = new AndroidScanEngineFactory();

        Assert.Equal([typeof(IntentWedgeScanEngine)], factory.GetAllCompatibleScanEngines().Select(e => e.GetType()));
        Assert.IsType<IntentWedgeScanEngine>(factory.CreateScanEngine());
    }

    [Theory]
    [InlineData("Zebra Technologies", typeof(ZebraIntentWedgeProfile))]
    [InlineData("Velrara", typeof(VelraraIntentWedgeProfile))]
    [InlineData("unknown", typeof(Profile))]
    public async Task The_intent_wedge_starts_with_the_device_makers_profile(string manufacturer, Type profile)
    {
        using var _ = AndroidBuildManufacturer.Set(manufacturer);
        var engine = new IntentWedgeScanEngine();

        await engine.Initialize();

        Assert.IsType(profile, engine.CurrentProfile);
        Assert.Equal(manufacturer != "unknown", engine.CurrentProfile!.IsValid);
    }
}

public class ScanEngineAndroidIntentWedgeTests
{
    private sealed class Listener : IScanListener
    {
        public List<IntentWedgeScan> Scans { get; } = [];
        public void OnScan(IScan scan) => Scans.Add((IntentWedgeScan)scan);
    }

    // Each test listens on its own action, so broadcasts of tests running alongside don't reach it.
    private readonly string _action = "test.scan." + Guid.NewGuid().ToString("N");

    private async Task<(IntentWedgeScanEngine Engine, Listener Listener)> Started(string? action, string? category = null)
    {
        var engine = new IntentWedgeScanEngine();
        await engine.Initialize();
        engine.SetProfile(new Profile(action, category, "test.type", "test.data"));
        var listener = new Listener();
        engine.AddScanListener(listener);
        engine.Start();
        return (engine, listener);
    }

    private static void Send(string action, string? category = null, string data = "4006381333931")
    {
        var intent = new Intent(action).PutExtra("test.type", "EAN13").PutExtra("test.data", data);
        if (category != null)
            intent.AddCategory(category);
        Application.Context.SendBroadcast(intent);
    }

    [Fact]
    public async Task A_broadcast_of_the_profiles_action_and_category_is_a_scan_of_its_extras()
    {
        var (engine, listener) = await Started(_action, "test.category");

        Send(_action, "test.category");

        var scan = Assert.Single(listener.Scans);
        Assert.Equal(("4006381333931", "EAN13"), (scan.Barcode, scan.BarcodeType));
        engine.Stop();
    }

    [Fact]
    public async Task An_invalid_profile_is_not_started()
    {
        var (engine, listener) = await Started(" ");

        Send(" ");

        Assert.Empty(listener.Scans);
        engine.Stop();
    }

    [Fact]
    public async Task Stop_unregisters_the_receiver()
    {
        var (engine, listener) = await Started(_action);

        engine.Stop();
        Send(_action);

        Assert.Empty(listener.Scans);
    }

    [Fact]
    public async Task Settings_saved_with_a_new_action_make_the_engine_listen_on_it()
    {
        var (engine, listener) = await Started(_action);
        var settings = engine.GetSettings()!;
        settings.UpdateValue(new SettingValue(nameof(Profile.BroadcastAction), "", _action + ".new"));

        engine.SetSettings(settings);
        engine.Start();
        Send(_action);
        Send(_action + ".new");

        Assert.Single(listener.Scans);
        engine.Stop();
    }
}

public class ScanEngineAndroidProfileTests
{
    [Fact]
    public void A_profile_comes_back_unchanged_from_its_settings()
    {
        var settings = new VelraraIntentWedgeProfile().ToSettings();

        var profile = Profile.FromSettings(ScanEngineSettings.FromJson(settings.ToJson(), Profile.CreateEmptyProfile().ToSettings()))!;

        Assert.Equal(
            (VelraraIntentWedgeProfile.BROADCAST_ACTION, VelraraIntentWedgeProfile.BROADCAST_CATEGORY, VelraraIntentWedgeProfile.EXTRA_DATA_BARCODE_TYPE, VelraraIntentWedgeProfile.EXTRA_DATA_BARCODE_STRING),
            (profile.BroadcastAction, profile.BroadcastCategory, profile.ExtraDataBarcodeType, profile.ExtraDataBarcodeString));
    }

    [Fact]
    public void An_engine_without_a_profile_offers_the_empty_fields()
    {
        var settings = new IntentWedgeScanEngine().GetSettings()!;

        Assert.Equal(4, settings.Fields.Count);
        Assert.All(settings.Fields, f => Assert.Null(f.Value));
    }
}
