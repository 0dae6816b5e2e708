/*
 * Parameter for the manual barcode screen: the lookup mode to run and a barcode to prefill, which
 * is empty by default.
 */
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public class ManualBarcodeConfig
{
    public ManualBarcodeConfig(ManualMode manualMode, string prefilledBarcode = "")
    {
        ManualMode = manualMode;
        PrefilledBarcode = prefilledBarcode;
    }

    public ManualMode ManualMode { get; set; }
    public string PrefilledBarcode { get; set; }
}
