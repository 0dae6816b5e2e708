namespace LordaVo.ScanEngine.Android.IntentWedge;

public interface IProfile
{
    /// <summary>
    /// Other members should be read only when this is true.
    /// </summary>
    bool IsValid { get; }

    string BroadcastAction { get; }

    string BroadcastCategory { get; }

    string ExtraDataBarcodeType { get; }

    string ExtraDataBarcodeString { get; }

    ScanEngineSettings ToSettings();
}
