// Stand-in for MvvmCross (core): the application class (registrations in Initialize, plugins in
// LoadPlugins) and the app start, which navigates to the first screen.
using System.Reflection;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin;

namespace MvvmCross.ViewModels;

public abstract class MvxApplication
{
    /// <summary>Registers the app's services and its app start; the platform calls it after
    /// <see cref="LoadPlugins"/>.</summary>
    public virtual void Initialize() { }

    /// <summary>Loads every plugin found: each class marked [MvxPlugin] that implements
    /// <see cref="IMvxPlugin"/>, in the loaded assemblies and in those the app refers to.</summary>
    public virtual void LoadPlugins(IMvxPluginManager pluginManager)
    {
        foreach (var pluginType in FindPluginTypes())
            pluginManager.EnsurePluginLoaded(pluginType);
    }

    /// <summary>The public, non-abstract classes with a public constructor in the app's own assembly.</summary>
    protected IEnumerable<Type> CreatableTypes() => GetType().Assembly.CreatableTypes();

    protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, MvxAppStart<TViewModel>>();

    private IEnumerable<Type> FindPluginTypes()
    {
        var mvvmCross = typeof(IMvxPlugin).Assembly;
        return AssembliesInReach()
            .Where(a => a == mvvmCross || a.GetReferencedAssemblies().Any(r => r.Name == mvvmCross.GetName().Name))
            .SelectMany(LoadableTypes)
            .Where(t => t.IsClass && !t.IsAbstract && typeof(IMvxPlugin).IsAssignableFrom(t)
                        && t.IsDefined(typeof(MvxPluginAttribute), false))
            .Distinct();
    }

    /// <summary>Loaded assemblies, plus (transitively) the non-framework assemblies the app refers
    /// to, since .NET loads an assembly only when first used.</summary>
    private IEnumerable<Assembly> AssembliesInReach()
    {
        var found = new Dictionary<string, Assembly>();
        var pending = new Stack<Assembly>(AppDomain.CurrentDomain.GetAssemblies().Append(GetType().Assembly));
        while (pending.Count > 0)
        {
            var assembly = pending.Pop();
            if (assembly.IsDynamic || !found.TryAdd(assembly.FullName!, assembly))
                continue;
            foreach (var reference in assembly.GetReferencedAssemblies())
            {
                var name = reference.Name ?? "";
                if (name is "mscorlib" or "netstandard" || name.StartsWith("System") || name.StartsWith("Microsoft.")
                    || found.ContainsKey(reference.FullName))
                    continue;
                try { pending.Push(Assembly.Load(reference)); }
                catch (Exception e) when (e is FileNotFoundException or FileLoadException or BadImageFormatException) { }
            }
        }
        return found.Values;
    }

    private static IEnumerable<Type> LoadableTypes(Assembly assembly)
    {
        try { return assembly.GetTypes(); }
        catch (ReflectionTypeLoadException e) { return e.Types.OfType<Type>(); }
    }
}

public interface IMvxAppStart
{
    /// <summary>Shows the first screen; the task completes when the presenter has shown it.</summary>
    Task Start(object? hint = null);
}

public partial class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
{
    private readonly IMvxNavigationService _navigationService;

    public MvxAppStart(IMvxNavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    public Task Start(object? hint = null)
    {
        return _navigationService.Navigate(typeof(TViewModel));
    }
}
