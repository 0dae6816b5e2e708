using System;

namespace Daldetro.Dalvalia.Contracts
{
    /// <summary>
    /// Describes a user by code and name, with a Hash and Salt pair, an alternative id and an
    /// optional expiry.
    /// </summary>
    public class User
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Hash { get; set; }
        public string Salt { get; set; }
        public string AlternativeId { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
