using System.Collections.Generic;

namespace Daldetro.Dalvalia.Contracts.Responses
{
    /// <summary>
    /// Holds one page of items in Data and the cursor for the next page.
    /// </summary>
    public class PagedResponse<T>
        where T : class
    {
        public string NextPageCursor { get; set; }
        public IEnumerable<T> Data { get; set; }
    }
}
