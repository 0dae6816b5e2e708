using System;

namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Carries a new tracking status, a barcode and an optional HandledOn time for a container.
    /// </summary>
    public class UpdateItemContainerRequest
    {
        public Guid TrackingStatusId { get; set; }
        public string Barcode { get; set; }
        public DateTime? HandledOn { get; set; }
    }
}
