/*
 * Plain IntentWedge profile holding the intent action, an optional category and the two extra
 * keys. It converts to and from ScanEngineSettings so it can be shown as editable settings and
 * stored as JSON. FromSettings looks up each field by its property name, which is the same Id that
 * ToSettings writes, so a round trip keeps all four values.
 */
using Android.OS;

namespace LordaVo.ScanEngine.Android.IntentWedge
{
    public class Profile : IProfile
    {
        public static Profile CreateEmptyProfile()
        {
            // An empty profile has a null action, so IsValid is false and
            // IntentWedgeScanEngine.Start registers nothing.
            return new Profile(null, null, null);
        }

        public Profile(string? broadcastAction, string? broadcastCategory, string? extraDataBarcodeType, string? extraDataBarcodeString)
        {
            BroadcastAction = broadcastAction;
            BroadcastCategory = broadcastCategory;
            ExtraDataBarcodeType = extraDataBarcodeType;
            ExtraDataBarcodeString = extraDataBarcodeString;
        }

        /// <summary>
        /// The three-argument form leaves BroadcastCategory null, so Start adds no category to its
        /// filter.
        /// </summary>
        public Profile(string? broadcastAction, string? extraDataBarcodeType, string? extraDataBarcodeString)
        {
            BroadcastAction = broadcastAction;
            ExtraDataBarcodeType = extraDataBarcodeType;
            ExtraDataBarcodeString = extraDataBarcodeString;
        }


        /// <summary>
        /// Only the action decides validity. The category and the extra keys are not checked.
        /// </summary>
        public bool IsValid => !string.IsNullOrWhiteSpace(BroadcastAction);

        public string? BroadcastAction { get; protected set; }

        public string? BroadcastCategory { get; protected set; }

        public string? ExtraDataBarcodeType { get; protected set; }

        public string? ExtraDataBarcodeString { get; protected set; }

        public static Profile? FromSettings(ScanEngineSettings settings)
        {
            return new Profile(settings.GetValue(nameof(BroadcastAction)), settings.GetValue(nameof(BroadcastCategory)), settings.GetValue(nameof(ExtraDataBarcodeType)), settings.GetValue(nameof(ExtraDataBarcodeString)));
        }

        public ScanEngineSettings ToSettings()
        {
            // The first argument of each SettingValue is the Id that FromSettings and
            // ScanEngineSettings.UpdateValue match on. The second is a display name.
            return new ScanEngineSettings([
                new(nameof(BroadcastAction), "Intent Action", BroadcastAction),
                new(nameof(BroadcastCategory), "Intent Category", BroadcastCategory),
                new(nameof(ExtraDataBarcodeType), "Intent Extra barcode type", ExtraDataBarcodeType),
                new(nameof(ExtraDataBarcodeString), "Intent Extra barcode string", ExtraDataBarcodeString)
            ]);
        }
    }
}
