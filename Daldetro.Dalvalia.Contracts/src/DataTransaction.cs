/*
 * Holds a transaction's id, commit flag and creation time; the three-argument constructor also
 * sets ExpiresAt thirty days after createdAt, while the empty constructor leaves it null.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public class DataTransaction
    {
        public const int EXPIRES_IN_DAYS = 30;

        public DataTransaction() { }

        public DataTransaction(string id, bool isCommitted, DateTime createdAt)
        {
            Id = id;
            IsCommitted = isCommitted;
            CreatedAt = createdAt;
            ExpiresAt = createdAt.AddDays(EXPIRES_IN_DAYS);
        }

        public string Id { get; set; }

        public DateTime CreatedAt { get; set; }

        public bool IsCommitted { get; set; }

        public DateTime? ExpiresAt { get; set; }
    }
}
