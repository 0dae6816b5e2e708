// Stand-in for MvvmCross (core): plugins. MvxApplication.LoadPlugins finds the classes marked
// [MvxPlugin] and the plugin manager loads each once.
using MvvmCross.IoC;

namespace MvvmCross.Plugin;

[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public sealed class MvxPluginAttribute : Attribute { }

public interface IMvxPlugin
{
    /// <summary>Registers the plugin's services.</summary>
    void Load();
}

public interface IMvxPluginManager
{
    /// <summary>Builds the plugin (by constructor injection) and calls Load, once per type.</summary>
    void EnsurePluginLoaded(Type pluginType);
}

public class MvxPluginManager : IMvxPluginManager
{
    private readonly HashSet<Type> _loaded = new();

    public void EnsurePluginLoaded(Type pluginType)
    {
        lock (_loaded)
        {
            if (!_loaded.Add(pluginType))
                return;
        }
        ((IMvxPlugin)Mvx.IoCProvider.IoCConstruct(pluginType)).Load();
    }
}
