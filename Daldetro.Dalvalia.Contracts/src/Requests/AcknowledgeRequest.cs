/*
 * Names a transaction by id and the handler acknowledging it.
 */
namespace Daldetro.Dalvalia.Contracts.Requests
{
    public class AcknowledgeRequest
    {
        public string TransactionId { get; set; }
        public string HandlerId { get; set; }
    }
}
