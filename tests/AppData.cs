using System.Runtime.CompilerServices;
using Microsoft.Maui.Storage;
using Xunit;

namespace Dalvalia.Tests;

/// <summary>
/// Every test run keeps the app's data (preferences, database, secure storage) in its own folder.
/// Tests that use it share one collection, so they don't run at the same time.
/// </summary>
[CollectionDefinition(Name)]
public class AppData
{
    public const string Name = "AppData";

    [ModuleInitializer]
    internal static void UseOwnFolder()
    {
        var folder = Path.Combine(Path.GetTempPath(), "dalvalia-tests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable(FileSystem.AppDataDirectorySetting, folder);
    }
}
