/*
 * Exception for a failed authentication that records whether all data was already cleared and the
 * app restarted. The three constructors mirror those of Exception, and each one sets that flag.
 */
using System;
using Daldetro.Dalvalia.Core.ViewModels;

namespace Daldetro.Dalvalia.Core.Models;

public class AuthenticationFailedException : Exception
{
    /// <summary>
    /// Set only through the constructors.
    /// </summary>
    public bool ClearedAllDataAndRestarted { get; private set; }
    public AuthenticationFailedException(bool clearedAllDataAndRestarted)
    {
        ClearedAllDataAndRestarted = clearedAllDataAndRestarted;
    }

    public AuthenticationFailedException(bool clearedAllDataAndRestarted, string message) : base(message)
    {
        ClearedAllDataAndRestarted = clearedAllDataAndRestarted;
    }

    public AuthenticationFailedException(bool clearedAllDataAndRestarted, string message, Exception innerException) : base(
        message, innerException)
    {
        ClearedAllDataAndRestarted = clearedAllDataAndRestarted;
    }
}
