/*
 * Exception subtype with the three usual constructors, each passing its arguments through to
 * Exception.
 */
using System;

namespace Daldetro.Dalvalia.Core.Models;

public class SyncException : Exception
{
    public SyncException()
    {

    }
    public SyncException(string message) : base(message)
    {

    }
    public SyncException(string message, Exception innerException) : base(message, innerException)
    {

    }
}
