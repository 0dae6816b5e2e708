namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Adds no members to DataDownloadRequest; its four-argument constructor passes every value to
    /// the base constructor unchanged.
    /// </summary>
    public class ReplenishmentDownloadRequest : DataDownloadRequest
    {
        public ReplenishmentDownloadRequest() { }

        public ReplenishmentDownloadRequest(
            string transactionId,
            string handlerId,
            string pageCursor,
            int limit)
            : base(transactionId, handlerId, pageCursor, limit)
        {
        }
    }
}
