using System;

namespace Daldetro.Dalvalia.Contracts
{
    /// <summary>
    /// Describes a transaction from a Device, with commit and acknowledge flags and a handler block
    /// lasting until BlockedUntil; nothing here applies EXPIRES_IN_DAYS to ExpiresAt.
    /// </summary>
    public class Transaction
    {
        public const int EXPIRES_IN_DAYS = 365;

        public string Id { get; set; }
        public Device Device { get; set; }
        public DateTime CreatedAt { get; set; }
        public bool IsCommitted { get; set; }
        public bool IsAcknowledged { get; set; }
        public DateTime? BlockedUntil { get; set; }
        public string BlockedByHandlerId { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
