/*
 * Carries the fields of a new ItemContainer plus a TrackingStatusId, but no HandledOn time.
 */
using System;

namespace Daldetro.Dalvalia.Contracts.Requests
{
    public class AddItemContainerRequest
    {
        public Guid Id { get; set; }
        public Guid TrackingStatusId { get; set; }
        public string DepartmentCode { get; set; }
        public string Barcode { get; set; }
        public string Sscc { get; set; }
    }
}
