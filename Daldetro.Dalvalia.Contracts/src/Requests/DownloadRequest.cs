namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Extends PagedRequest&lt;T&gt; with a TransactionId; unlike DataDownloadRequest it carries no
    /// HandlerId, and its constructor sets the inherited PageCursor and Limit directly.
    /// </summary>
    public class DownloadRequest<T> : PagedRequest<T>
        where T : class
    {
        public DownloadRequest() { }

        public DownloadRequest(
            string transactionId,
            string pageCursor,
            int limit)
        {
            TransactionId = transactionId;
            PageCursor = pageCursor;
            Limit = limit;
        }

        public string TransactionId { get; set; }
    }
}
