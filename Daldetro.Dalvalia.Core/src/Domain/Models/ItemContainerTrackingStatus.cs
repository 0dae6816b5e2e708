using System;

namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class ItemContainerTrackingStatus
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Barcode { get; set; }

        public string ColorHex { get; set; }

        /// <summary>
        /// Partner scans Location barcode after scanning an item container
        /// </summary>
        public bool IsDepartmentScanRequired { get; set; }

        /// <summary>
        /// User enter his signature for handling a box (For example: Assign ICs to a LDS driver)
        /// </summary>
        public bool IsSignatureRequired { get; set; }

        /// <summary>
        /// S4 status
        /// </summary>
        public bool IsFinalStatus { get; set; }
    }
}
