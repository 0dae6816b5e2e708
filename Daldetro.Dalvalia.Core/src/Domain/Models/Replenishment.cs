/*
 * One replenishment line recorded by a user. Barcode and unit code start as empty strings rather
 * than null, and CreatedAt may be left unset.
 */
using System;

namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class Replenishment
    {
        public string Barcode { get; set; } = string.Empty;
        public string ProductCode { get; set; }
        public string UnitCode { get; set; } = string.Empty;
        public string UserCode { get; set; }
        public BarcodeType Type { get; set; }
        public int Quantity { get; set; }
        public string DepartmentCode { get; set; }
        public DateTime? CreatedAt { get; set; }
    }
}
