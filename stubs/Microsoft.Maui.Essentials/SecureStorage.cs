// Stand-in for Microsoft.Maui.Essentials' SecureStorage: on a device the values are encrypted by
// the platform's key store; here they are kept as JSON in a file under FileSystem.AppDataDirectory.
using System.Text.Json;

namespace Microsoft.Maui.Storage;

public interface ISecureStorage
{
    Task<string?> GetAsync(string key);
    Task SetAsync(string key, string value);
    void RemoveAll();
}

public static class SecureStorage
{
    public static ISecureStorage Default { get; } = new FileSecureStorage();
}

internal sealed class FileSecureStorage : ISecureStorage
{
    private readonly object _lock = new();

    private static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "securestorage.json");

    public Task<string?> GetAsync(string key)
    {
        lock (_lock)
        {
            return Task.FromResult(Load().TryGetValue(key, out var value) ? value : null);
        }
    }

    public Task SetAsync(string key, string value)
    {
        lock (_lock)
        {
            var values = Load();
            values[key] = value;
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }
        return Task.CompletedTask;
    }

    public void RemoveAll()
    {
        lock (_lock)
        {
            File.Delete(FilePath);
        }
    }

    private static Dictionary<string, string> Load() =>
        File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new()
            : new();
}
