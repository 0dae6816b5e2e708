namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Adds only constructors to AcknowledgeRequest; the two-argument one sets TransactionId and
    /// HandlerId, the empty one leaves them null.
    /// </summary>
    public class ReplenishmentAcknowledgeRequest
        : AcknowledgeRequest
    {
        public ReplenishmentAcknowledgeRequest() { }

        public ReplenishmentAcknowledgeRequest(
            string transactionId,
            string handlerId)
        {
            TransactionId = transactionId;
            HandlerId = handlerId;
        }
    }
}
