/*
 * Defines a tracking status with its own Barcode and ColorHex, plus flags saying whether a
 * department scan or a signature is required, whether the status is final and whether it is
 * active.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public class ItemContainerTrackingStatus
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Barcode { get; set; }
        public string ColorHex { get; set; }
        public bool IsDepartmentScanRequired { get; set; }
        public bool IsSignatureRequired { get; set; }
        public bool IsFinalStatus { get; set; }
        public bool IsActive { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
