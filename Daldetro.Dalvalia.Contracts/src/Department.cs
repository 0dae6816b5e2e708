/*
 * Pairs a department code with its description and an optional expiry time.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public class Department
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
