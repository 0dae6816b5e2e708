/*
 * Department record with a code and a description, built on BaseModel.
 */
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class Department : BaseModel
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
