/*
 * Kinds a scanned barcode can resolve to; Unknown is the default value.
 */
namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public enum BarcodeType
    {
        Unknown,
        Kanban,
        Product        
    }
}
