/*
 * Identifies a container by Guid, with the time and department of handling and its Barcode and
 * Sscc values.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public class ItemContainer
    {
        public Guid Id { get; set; }
        public DateTime HandledOn { get; set; }
        public string DepartmentCode { get; set; }
        public string Barcode { get; set; }
        public string Sscc { get; set; }
    }
}
