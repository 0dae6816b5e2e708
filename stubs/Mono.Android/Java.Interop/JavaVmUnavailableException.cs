// Stand-in for Android's Java runtime bridge: there is no Java VM in this process, so every member
// of the stand-in that would cross into Java throws this one exception, naming the call.
using System.Runtime.CompilerServices;

namespace Java.Interop;

public sealed class JavaVmUnavailableException : NotSupportedException
{
    public JavaVmUnavailableException(string member)
        : base($"{member} would call into Java, and no Java VM runs here: Android is a stand-in on this machine.")
    {
        Member = member;
    }

    /// <summary>The member that would have crossed into Java.</summary>
    public string Member { get; }
}

public static class JavaVm
{
    /// <summary>The exception to throw from a member that would cross into Java.</summary>
    public static JavaVmUnavailableException Unavailable([CallerMemberName] string member = "") => new(member);
}
