// Stand-in for Microsoft.Maui.Essentials' Preferences: key/value pairs kept per shared name in a
// JSON file under FileSystem.AppDataDirectory, as Android keeps its shared preferences.
using System.Text.Json;

namespace Microsoft.Maui.Storage;

public interface IPreferences
{
    T Get<T>(string key, T defaultValue, string? sharedName = null);
    void Set<T>(string key, T value, string? sharedName = null);
    void Remove(string key, string? sharedName = null);
    void Clear(string? sharedName = null);
}

public static class Preferences
{
    public static IPreferences Default { get; } = new FilePreferences();

    public static string? Get(string key, string? defaultValue, string sharedName) => Default.Get(key, defaultValue, sharedName);
    public static void Set(string key, string? value, string sharedName) => Default.Set(key, value, sharedName);
    public static void Clear(string sharedName) => Default.Clear(sharedName);
    public static void Remove(string key, string sharedName) => Default.Remove(key, sharedName);
}

internal sealed class FilePreferences : IPreferences
{
    private readonly object _lock = new();

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        lock (_lock)
        {
            return Load(sharedName).TryGetValue(key, out var json) && json != null
                ? JsonSerializer.Deserialize<T>(json)!
                : defaultValue;
        }
    }

    public void Set<T>(string key, T value, string? sharedName = null)
    {
        lock (_lock)
        {
            var values = Load(sharedName);
            if (value == null)
                values.Remove(key);
            else
                values[key] = JsonSerializer.Serialize(value);
            Save(sharedName, values);
        }
    }

    public void Remove(string key, string? sharedName = null)
    {
        lock (_lock)
        {
            var values = Load(sharedName);
            if (values.Remove(key))
                Save(sharedName, values);
        }
    }

    public void Clear(string? sharedName = null)
    {
        lock (_lock)
        {
            File.Delete(PathOf(sharedName));
        }
    }

    private static string PathOf(string? sharedName) =>
        Path.Combine(FileSystem.AppDataDirectory, $"preferences.{sharedName ?? "default"}.json");

    private static Dictionary<string, string?> Load(string? sharedName)
    {
        var path = PathOf(sharedName);
        return File.Exists(path)
            ? JsonSerializer.Deserialize<Dictionary<string, string?>>(File.ReadAllText(path)) ?? new()
            : new();
    }

    private static void Save(string? sharedName, Dictionary<string, string?> values) =>
        File.WriteAllText(PathOf(sharedName), JsonSerializer.Serialize(values));
}
