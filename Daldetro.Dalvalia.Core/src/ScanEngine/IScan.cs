/*
 * Represents one scan result, exposing only the barcode text that was read.
 */
namespace Daldetro.Dalvalia.Core.ScanEngine
{
    public interface IScan
    {
        string Barcode { get; }
    }
}
