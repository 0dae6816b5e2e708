/*
 * Plain data shapes for the access API: a daldetro client carrying a tenant ID, and a client key
 * response with a nullable expiry.
 */
using System;

namespace Galtelix.Auth.Contracts.AccessApi
{
    public class DaldetroClient
    {
        public string TenantId { get; set; }
    }

    public class ClientKey
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    public class ClientKeyResponse
    {
        public ClientKey Client { get; set; }
        /// <summary>
        /// Nullable, so a response can carry a key without an expiry time.
        /// </summary>
        public DateTime? ExpiredAt { get; set; }
    }
}
