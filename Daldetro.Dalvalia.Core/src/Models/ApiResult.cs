/*
 * Generic envelope for an API response: payload, paging cursor, status code, error and message
 * text.
 */
namespace Daldetro.Dalvalia.Core.Models;

public class ApiResult<T>
{
    public T Result { get; set; }
    public string NextCursor { get; set; }
    public int StatusCode { get; set; }
    public string Error { get; set; }
    public string Message { get; set; }
}
