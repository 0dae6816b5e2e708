/*
 * Fixed profile with an action and two extra keys but no category. ProfileResolver returns it for
 * Zebra Technologies and Motorola Solutions devices.
 */
namespace LordaVo.ScanEngine.Android.IntentWedge.Profiles
{
    public class ZebraIntentWedgeProfile : Profile
    {
        public const string BROADCAST_ACTION = "nl.daldetro.datawedge.action";
        public const string EXTRA_DATA_BARCODE_TYPE = "com.symbol.datawedge.label_type";
        public const string EXTRA_DATA_BARCODE_STRING = "com.symbol.datawedge.data_string";
        public ZebraIntentWedgeProfile() : base(BROADCAST_ACTION, EXTRA_DATA_BARCODE_TYPE, EXTRA_DATA_BARCODE_STRING) { }
    }
}
