/*
 * User record with a code, a name, a hash and salt pair, and an alternative id.
 */
namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class User
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Hash { get; set; }
        public string Salt { get; set; }
        public string AlternativeId { get; set; }
    }
}
