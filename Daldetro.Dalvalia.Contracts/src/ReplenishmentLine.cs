/*
 * Records one replenishment entry: the barcode and its type, the product and unit, a quantity, the
 * department and user code, and nullable creation and expiry times.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public class ReplenishmentLine
    {
        public string Barcode { get; set; }
        public string ProductCode { get; set; }
        public string UserCode { get; set; }
        public BarcodeType Type { get; set; }
        public string UnitCode { get; set; }
        public int Quantity { get; set; }
        public string DepartmentCode { get; set; }
        public DateTime? CreatedAt { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
