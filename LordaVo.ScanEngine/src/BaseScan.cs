/*
 * Holds a scan's barcode text, trimming trailing newlines and turning null into an empty string.
 */
namespace LordaVo.ScanEngine;

public class BaseScan : IScan
{
    private string _barcode = string.Empty;

    public string Barcode
    {
        get => _barcode;
        protected set
        {
            _barcode = value?.TrimEnd('\n') ?? string.Empty;
        }
    }
}
