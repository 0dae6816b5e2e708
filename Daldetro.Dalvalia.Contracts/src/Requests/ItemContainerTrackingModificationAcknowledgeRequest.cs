namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Adds only constructors to AcknowledgeRequest: the two-argument one sets TransactionId and
    /// HandlerId directly, and the empty one leaves both null.
    /// </summary>
    public class ItemContainerTrackingModificationAcknowledgeRequest
        : AcknowledgeRequest
    {
        public ItemContainerTrackingModificationAcknowledgeRequest() { }

        public ItemContainerTrackingModificationAcknowledgeRequest(
            string transactionId,
            string handlerId)
        {
            TransactionId = transactionId;
            HandlerId = handlerId;
        }
    }
}
