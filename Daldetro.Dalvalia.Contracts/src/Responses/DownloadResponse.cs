using System.Collections.Generic;

namespace Daldetro.Dalvalia.Contracts.Responses
{
    /// <summary>
    /// Returns one page of a transaction's data: the TransactionId, the inherited Data and a
    /// NextPageCursor for requesting the following page.
    /// </summary>
    public class DownloadResponse<T> : PagedResponse<T>
        where T : class
    {
        public DownloadResponse() { }

        public DownloadResponse(
            string transactionId,
            string nextPageCursor,
            IEnumerable<T> data)
        {
            TransactionId = transactionId;
            NextPageCursor = nextPageCursor;
            Data = data;
        }

        public string TransactionId { get; set; }
    }
}
