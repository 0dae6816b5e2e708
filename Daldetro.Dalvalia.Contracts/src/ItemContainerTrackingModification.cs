/*
 * Records one tracking-status change for a container, linked by ItemContainerId and
 * TrackingStatusId, and carries the status name, color and handled flag with the signer, scanned
 * department and user code.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public class ItemContainerTrackingModification
    {
        public Guid Id { get; set; }
        public Guid ItemContainerId { get; set; }
        public Guid TrackingStatusId { get; set; }
        public string TrackingStatusName { get; set; }
        public string TrackingStatusColor { get; set; }
        public bool TrackingStatusIsHandled { get; set; }
        public string SignedBy { get; set; }
        public string ScannedDepartmentCode { get; set; }
        public string UserCode { get; set; }
        /// <summary>
        /// CreatedAt always has a value, while ExpiresAt stays null until set.
        /// </summary>
        public DateTime CreatedAt { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
