/*
 * Names a transaction, a handler, a page cursor and a page size limit for one paged download.
 */
namespace Daldetro.Dalvalia.Contracts.Requests
{
    public class DataDownloadRequest
    {
        public DataDownloadRequest() { }

        /// <summary>
        /// Copies each argument into its property; the empty constructor instead leaves the strings
        /// null and Limit zero.
        /// </summary>
        public DataDownloadRequest(
            string transactionId,
            string handlerId,
            string pageCursor,
            int limit)
        {
            TransactionId = transactionId;
            HandlerId = handlerId;
            PageCursor = pageCursor;
            Limit = limit;
        }

        public string TransactionId { get; set; }
        public string HandlerId { get; set; }
        public string PageCursor { get; set; }
        public int Limit { get; set; }
    }
}
