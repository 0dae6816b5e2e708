/*
 * Downloaded barcode record that ties a scanned code to a product, with unit, optional prefill
 * quantity, department and kind.
 */
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class Barcode : BaseModel
    {
        public string Code { get; set; }
        public string ProductCode { get; set; }
        public BarcodeType Type { get; set; }

        public string ProductUnitCode { get; set; }
        public int? PrefillQuantity { get; set; }
        public string DepartmentCode { get; set; }
    }
}
