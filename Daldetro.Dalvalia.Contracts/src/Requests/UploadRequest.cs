using System.Collections.Generic;

namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Pairs a transaction id with the items to upload.
    /// </summary>
    public class UploadRequest<T>
        where T : class
    {
        public UploadRequest() { }

        /// <summary>
        /// Takes an IList but stores it in the IEnumerable Data, so readers of Data see only
        /// enumeration.
        /// </summary>
        public UploadRequest(string transactionId, IList<T> data)
        {
            TransactionId = transactionId;
            Data = data;
        }

        public IEnumerable<T> Data { get; set; }
        public string TransactionId { get; set; }
    }
}
