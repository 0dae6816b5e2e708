/*
 * Result of resolving a scan: the product found, plus the raw barcode and its kind.
 */
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class ProductLookup
    {
        public Product Product { get; set; }
        public string ScannedBarcode { get; set; }
        public BarcodeType ScannedBarcodeType { get; set; }
    }
}
