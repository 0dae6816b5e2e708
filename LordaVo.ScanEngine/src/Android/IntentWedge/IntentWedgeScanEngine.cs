/*
 * Scan engine that receives barcodes as Android broadcast intents, using the action, category and
 * extra keys of the current IProfile. Initialize creates the receiver and picks a default profile
 * based on the device manufacturer. Start registers the receiver with an IntentFilter for that
 * profile, and Stop unregisters it. Each matching broadcast becomes an IntentWedgeScan passed to
 * the base OnScan. Changing the profile stops the receiver, so Start must be called again to
 * listen with the new one.
 */
using Android.App;
using Android.Content;
using System.Threading.Tasks;

namespace LordaVo.ScanEngine.Android.IntentWedge;

public class IntentWedgeScanEngine : AndroidScanEngineBase
{
    /// <summary>
    /// The receiver reads the profile from its parent on every broadcast instead of keeping its own
    /// copy.
    /// </summary>
    class DecodeWedgeIntentReceiver : BroadcastReceiver
    {
        private readonly IntentWedgeScanEngine? _parent;

        public DecodeWedgeIntentReceiver(IntentWedgeScanEngine? parent)
        {
            _parent = parent;
        }

        public override void OnReceive(Context? context, Intent? wedgeIntent)
        {
            if (wedgeIntent == null || _parent?.CurrentProfile == null)
                return;

            // Only broadcasts whose action equals the current profile's action produce a scan. Any
            // other broadcast is ignored.
            if (wedgeIntent.Action?.Equals(_parent.CurrentProfile.BroadcastAction) ?? false)
            {
                // A missing barcode extra gives an empty barcode rather than null.
                string barcode = wedgeIntent.GetStringExtra(_parent.CurrentProfile.ExtraDataBarcodeString) ?? string.Empty;
                string? barcodeType = wedgeIntent.GetStringExtra(_parent.CurrentProfile.ExtraDataBarcodeType);

                _parent?.OnScan(new IntentWedgeScan(barcode, barcodeType));
            }
        }
    }

    private DecodeWedgeIntentReceiver? _receiver;
    /// <summary>
    /// Tracks registration so that Stop only unregisters a receiver that was actually registered.
    /// Android throws when asked to unregister a receiver that is not registered.
    /// </summary>
    private bool _receiverRegistered = false;

    public override string Id => "scanengine_intent_wedge";

    public override string Name => "Intent Wedge Scan Engine";

    public override string Description => "Scanner using Android Intents";

    public IProfile? CurrentProfile { get; private set; }

    public override bool HasSettings => true;

    public static bool IsDeviceCompatible()
    {
        return true;
    }

    public override Task Initialize()
    {
        _receiver = new DecodeWedgeIntentReceiver(this);

		// The default profile depends on Build.Manufacturer; see ProfileResolver.
		CurrentProfile = Profiles.ProfileResolver.ResolveDefaultProfile();
        return base.Initialize();
    }

    public override void Dispose()
    {
        _receiver?.Dispose();
        _receiver = null;
    }

    public override ScanEngineSettings? GetSettings()
    {
        // Without a profile, the settings of an empty profile are returned, so all four fields are
        // still listed.
        return CurrentProfile?.ToSettings() ?? Profile.CreateEmptyProfile().ToSettings();
    }

    public override void SetSettings(ScanEngineSettings settings)
    {
		var profile = Profile.FromSettings(settings);
        if (profile != null)
			SetProfile(profile);
    }

    public void SetProfile(IProfile profile)
    {
        // Stop unregisters the receiver so it does not keep filtering on the old action. The
        // caller must call Start again.
        Stop();
        CurrentProfile = profile;
    }

    public override void Start()
    {
        if (CurrentProfile == null)
        {
            throw new ScanEngineException("CurrentProfile for IntentWedgeScanEngine is not set.");
        }

        // An invalid profile (one with no action) leaves the engine quietly not listening, whereas
        // a null profile throws.
        if (!CurrentProfile.IsValid)
            return;

        var filter = new IntentFilter();
        filter.AddAction(CurrentProfile.BroadcastAction);
        if (!string.IsNullOrEmpty(CurrentProfile.BroadcastCategory))
            filter.AddCategory(CurrentProfile.BroadcastCategory);

        // From Android 13 (API 33), a receiver registration must state whether the receiver is
        // exported. Exported allows broadcasts sent by other apps to reach it.
        if (OperatingSystem.IsAndroidVersionAtLeast(33))
            Application.Context.RegisterReceiver(_receiver, filter, ReceiverFlags.Exported);
        else
            Application.Context.RegisterReceiver(_receiver, filter);

        _receiverRegistered = true;
    }

    public override void Stop()
    {
        if (_receiverRegistered)
        {
            Application.Context.UnregisterReceiver(_receiver);
			_receiverRegistered = false;
        }
    }
}
