/*
 * Records one status change of an item container so it can be stored with LiteDB. It holds the
 * status applied, the department scanned, the user who made the change and an optional signature.
 */
using System;
using LiteDB;

namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class ItemContainerTrackingModification
    {
        /// <summary>
        /// LiteDB uses this constructor to rebuild a stored record, because Id and UserCode have no
        /// setters; the remaining properties are set through their setters.
        /// </summary>
        [BsonCtor]
        public ItemContainerTrackingModification(Guid id, string userCode)
        {
            Id = id;
            UserCode = userCode;
        }

        /// <summary>
        /// Creates a new change with a fresh Id and the current UTC time; a null department leaves
        /// ScannedDepartmentCode null.
        /// </summary>
        public ItemContainerTrackingModification(ItemContainer itemContainer,
            ItemContainerTrackingStatus itemContainerTrackingStatus, string userCode,
            Department itemContainerDepartment)
        {
            Id = Guid.NewGuid();
            ItemContainer = itemContainer;
            ItemContainerTrackingStatus = itemContainerTrackingStatus;
            ItemContainerDepartment = itemContainerDepartment;
            ScannedDepartmentCode = itemContainerDepartment?.Code;
            UserCode = userCode;
            CreatedAt = DateTime.UtcNow;
        }

        public Guid Id { get; }

        public string UserCode { get; }

        public DateTime CreatedAt { get; set; }

        public ItemContainer ItemContainer { get; set; }

        public string ScannedDepartmentCode { get; set; }

        public ItemContainerTrackingStatus ItemContainerTrackingStatus { get; set; }

        /// <summary>
        /// Gives false when no status is set, rather than throwing.
        /// </summary>
        public bool TrackingStatusIsHandled => ItemContainerTrackingStatus?.IsFinalStatus ?? false;

        public Department ItemContainerDepartment { get; set; }

        public string SignedBy { get; set; }
    }
}
