/*
 * Wraps a Velrara SDK decode result and exposes its text as Barcode. Barcode is empty when the
 * result or its text is null.
 */
using Com.Velrara.Decode;

namespace LordaVo.ScanEngine.Android.Velrara;

public class VelraraScan : BaseScan
{
    public IDecodeResult? Result { get; set; }

    public static VelraraScan FromResult(IDecodeResult result)
    {
        return new VelraraScan() { Result = result, Barcode = result?.Text ?? string.Empty };
    }
}
