/*
 * Adds nothing to Transaction; it only gives replenishment transactions their own type.
 */
namespace Daldetro.Dalvalia.Contracts
{
    public class ReplenishmentTransaction : Transaction
    {
    }
}
