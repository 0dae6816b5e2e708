namespace LordaVo.ScanEngine.Android.IntentWedge;

public interface IProfile
{
	string? BroadcastAction { get; }
	string? BroadcastCategory { get; }
	string? ExtraDataBarcodeType { get; }
	string? ExtraDataBarcodeString { get; }
	bool IsValid { get; }
	ScanEngineSettings ToSettings();
}
