/*
 * Describes a product by code, description and unit code, with an optional expiry time.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public class Product
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string UnitCode { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
