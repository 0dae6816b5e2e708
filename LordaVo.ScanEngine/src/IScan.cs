/*
 * The minimal scan result handed to listeners: the decoded barcode text.
 */
namespace LordaVo.ScanEngine
{
    public interface IScan
    {
        string Barcode { get; } 
    }
}
