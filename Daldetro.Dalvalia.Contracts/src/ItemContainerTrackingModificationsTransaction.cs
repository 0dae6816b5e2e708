/*
 * Adds nothing to Transaction; it only gives tracking-modification transactions their own type.
 */
namespace Daldetro.Dalvalia.Contracts
{
    public class ItemContainerTrackingModificationsTransaction : Transaction
    {
    }
}
