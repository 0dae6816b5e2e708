/*
 * Builds a scan from a Zebra EMDK data event by joining the data of every scan data entry, in
 * order, with no separator.
 */
using Symbol.XamarinEMDK.Barcode;

namespace LordaVo.ScanEngine.Android.Zebra;

public class ZebraScan : BaseScan
{
    public static ZebraScan FromEventArgs(Scanner.DataEventArgs eventArgs)
    {
        var barcode = string.Join(string.Empty, eventArgs.P0.GetScanData().Select(x => x.Data));
        return new ZebraScan { Barcode = barcode };
    }
}
