/*
 * Describes a scannable code and what it points to: its BarcodeType, a product and unit, a
 * quantity to prefill, a department and an optional expiry.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public enum BarcodeType
    {
        /// <summary>
        /// Unknown is zero, so a Barcode whose Type was never set reads as Unknown.
        /// </summary>
        Unknown = 0,
        Kanban = 1,
        Product = 2,
    }
    public class Barcode
    {
        public string Code { get; set; }
        public BarcodeType Type { get; set; }
        public string ProductCode { get; set; }
        public string ProductUnitCode { get; set; }
        public int PrefillQuantity { get; set; }
        public string DepartmentCode { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
