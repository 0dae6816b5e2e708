/*
 * A scan built from a broadcast intent, keeping the barcode text and the optional barcode type
 * read from the extras.
 */
namespace LordaVo.ScanEngine.Android.IntentWedge;

public class IntentWedgeScan : BaseScan
{
    public string? BarcodeType { get; }

    public IntentWedgeScan(string barcode, string? barcodeType)
    {
        Barcode = barcode;
        BarcodeType = barcodeType;
    }
}
