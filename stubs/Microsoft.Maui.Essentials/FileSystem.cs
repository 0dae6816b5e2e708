// Stand-in for Microsoft.Maui.Essentials' FileSystem: on a device the app's private data folder.
// Here the folder comes from the setting APP_DATA_DIRECTORY (an environment variable), so that a
// test or a second device can keep its own data; else a folder under the user's local data.
namespace Microsoft.Maui.Storage;

public static class FileSystem
{
    public const string AppDataDirectorySetting = "APP_DATA_DIRECTORY";

    public static string AppDataDirectory
    {
        get
        {
            var directory = Environment.GetEnvironmentVariable(AppDataDirectorySetting);
            if (string.IsNullOrEmpty(directory))
                directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dalvalia");
            Directory.CreateDirectory(directory);
            return directory;
        }
    }
}
