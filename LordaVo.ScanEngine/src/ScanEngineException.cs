/*
 * Exception type for scan engine failures, optionally wrapping the underlying exception.
 */
namespace LordaVo.ScanEngine;

public class ScanEngineException : Exception
{

    public ScanEngineException(string message) : base(message)
    {
    }
    public ScanEngineException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
