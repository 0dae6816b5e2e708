/*
 * Plain data for a tracked container: its id, current status id, department, printed and scanned
 * barcodes, and SSCC.
 */
using System;

namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class ItemContainer
    {
        public Guid Id { get; set; }
        public Guid StatusId { get; set; }
        public string DepartmentCode { get; set; }
        public string Barcode { get; set; }
        public string ScannedBarcode { get; set; }
        public string Sscc { get; set; }
    }
}
