/*
 * Fixed profile with the action, category and extra keys for the Velrara decode wedge.
 * ProfileResolver returns it when the manufacturer contains Velrara. Because it supplies a
 * category, Start adds that category to the filter, so a broadcast must carry it to match.
 */
namespace LordaVo.ScanEngine.Android.IntentWedge.Profiles
{
    public class VelraraIntentWedgeProfile : Profile
    {
        public const string BROADCAST_ACTION = "com.velrara.decodewedge.decode_action";
        public const string BROADCAST_CATEGORY = "com.velrara.decodewedge.decode_category";
        public const string EXTRA_DATA_BARCODE_TYPE = "com.velrara.decode.intentwedge.barcode_type";
        public const string EXTRA_DATA_BARCODE_STRING = "com.velrara.decode.intentwedge.barcode_string";
        public VelraraIntentWedgeProfile() : base(BROADCAST_ACTION, BROADCAST_CATEGORY, EXTRA_DATA_BARCODE_TYPE, EXTRA_DATA_BARCODE_STRING) { }
    }
}
