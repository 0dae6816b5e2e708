/*
 * A code together with the list of replenishment lines sent under it.
 */
using System.Collections.Generic;

namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class ReplenishmentBody
    {
        public string Code { get; set; }
        public List<Replenishment> Lines { get; set; } 
    }
}
