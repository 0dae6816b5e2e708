namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Adds no members to DataDownloadRequest; both constructors forward to the base, so
    /// DataDownloadRequest itself sets all four values.
    /// </summary>
    public class ItemContainerTrackingModificationDownloadRequest
        : DataDownloadRequest
    {
        public ItemContainerTrackingModificationDownloadRequest() { }

        public ItemContainerTrackingModificationDownloadRequest(
            string transactionId,
            string handlerId,
            string pageCursor,
            int limit)
            : base(transactionId, handlerId, pageCursor, limit)
        {
        }
    }
}
