// Stand-in for Microsoft.Maui.Essentials' MainThread and VersionTracking. A console has no UI
// thread to marshal to: work "on the main thread" runs on the caller's thread, in order.
using System.Reflection;

namespace Microsoft.Maui.ApplicationModel;

public static class MainThread
{
    public static void BeginInvokeOnMainThread(Action action) => action();

    public static Task InvokeOnMainThreadAsync(Action action)
    {
        action();
        return Task.CompletedTask;
    }

    public static Task InvokeOnMainThreadAsync(Func<Task> function) => function();
}

public interface IVersionTracking
{
    string CurrentVersion { get; }
}

public static class VersionTracking
{
    public static IVersionTracking Default { get; } = new EntryAssemblyVersion();

    private sealed class EntryAssemblyVersion : IVersionTracking
    {
        public string CurrentVersion => Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "1.0.0.0";
    }
}
