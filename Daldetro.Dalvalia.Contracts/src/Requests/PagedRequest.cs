namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Holds a page cursor and a Limit on items per page.
    /// </summary>
    public class PagedRequest<T>
        where T : class
    {
        public string PageCursor { get; set; }
        public int Limit { get; set; }
    }
}
