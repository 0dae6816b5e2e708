// Stand-in for Microsoft.Maui.Essentials' AppInfo and, on Android, its Platform: the app's package
// name and the Android application context. On a device the package name is the manifest's; here
// it is the name of the program that runs (the entry assembly). The context is Android's
// Application.Context (stubs/Mono.Android).
using System.Reflection;

namespace Microsoft.Maui.ApplicationModel;

public static class AppInfo
{
    public static string PackageName => Assembly.GetEntryAssembly()?.GetName().Name ?? "unknown";
}

public static class Platform
{
    public static Android.Content.Context AppContext => Android.App.Application.Context;
}
