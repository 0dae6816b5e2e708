// Stand-in for MvvmCross (core): the IoC container. Singletons, lazy singletons (built once, on
// first resolve, thread-safe), factories and constructor injection (the greediest public
// constructor whose parameters all resolve or have defaults).
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using MvvmCross.Base;

namespace MvvmCross.IoC;

public interface IMvxIoCProvider
{
    T Resolve<T>() where T : class;
    object Resolve(Type type);
    bool TryResolve<T>([MaybeNullWhen(false)] out T resolved) where T : class;
    T IoCConstruct<T>() where T : class;
    object IoCConstruct(Type type);

    void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class;
    /// <summary>Lazy singleton: <paramref name="constructor"/> runs once, on the first resolve.</summary>
    void RegisterSingleton(Type interfaceType, Func<object> constructor);
    void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
    void LazyConstructAndRegisterSingleton<TType>() where TType : class;
    void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
    /// <summary>Factory: <paramref name="constructor"/> runs on every resolve.</summary>
    void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class;
}

public sealed class MvxIoCProvider : MvxSingleton<IMvxIoCProvider>, IMvxIoCProvider
{
    private readonly object _gate = new();
    private readonly Dictionary<Type, Func<object?>> _resolvers = new();

    private MvxIoCProvider() { }

    /// <summary>Makes a fresh, empty container and sets it as <see cref="Mvx.IoCProvider"/>,
    /// <c>MvxIoCProvider.Instance</c> and <c>MvxSingleton&lt;IMvxIoCProvider&gt;.Instance</c>.</summary>
    public static IMvxIoCProvider Initialize() => new MvxIoCProvider();

    public bool CanResolve(Type type)
    {
        lock (_gate) return _resolvers.ContainsKey(type);
    }

    public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

    public object Resolve(Type type)
    {
        if (!TryGetResolver(type, out var resolver))
            throw new InvalidOperationException($"IoC: nothing is registered for {type.FullName}");
        return resolver()!;
    }

    public bool TryResolve<T>([MaybeNullWhen(false)] out T resolved) where T : class
    {
        if (TryGetResolver(typeof(T), out var resolver) && resolver() is T value)
        {
            resolved = value;
            return true;
        }
        resolved = null;
        return false;
    }

    public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

    public object IoCConstruct(Type type)
    {
        foreach (var ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
        {
            var parameters = ctor.GetParameters();
            if (!parameters.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                continue;
            var arguments = parameters
                .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                .ToArray();
            try
            {
                return ctor.Invoke(arguments);
            }
            catch (TargetInvocationException e) when (e.InnerException is not null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
        var wanted = type.GetConstructors()
            .SelectMany(c => c.GetParameters())
            .Where(p => !CanResolve(p.ParameterType) && !p.HasDefaultValue)
            .Select(p => p.ParameterType.Name)
            .Distinct();
        throw new InvalidOperationException(
            $"IoC: cannot construct {type.FullName}: no public constructor whose parameters all resolve (missing: {string.Join(", ", wanted)})");
    }

    public void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
        => Register(typeof(TInterface), () => instance);

    public void RegisterSingleton(Type interfaceType, Func<object> constructor)
        => Register(interfaceType, new LazySingleton(constructor).Get);

    public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        => RegisterSingleton(typeof(TInterface), () => IoCConstruct(typeof(TType)));

    public void LazyConstructAndRegisterSingleton<TType>() where TType : class
        => LazyConstructAndRegisterSingleton<TType, TType>();

    public void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        => RegisterSingleton<TInterface>(IoCConstruct<TType>());

    public void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
        => Register(typeof(TInterface), constructor);

    private void Register(Type type, Func<object?> resolver)
    {
        lock (_gate) _resolvers[type] = resolver;
    }

    private bool TryGetResolver(Type type, [MaybeNullWhen(false)] out Func<object?> resolver)
    {
        lock (_gate) return _resolvers.TryGetValue(type, out resolver);
    }
}

/// <summary>Builds its value once, on the first <see cref="Get"/>, under a lock; a constructor
/// that throws leaves it unbuilt, so a later resolve tries again.</summary>
internal sealed class LazySingleton(Func<object> constructor)
{
    private readonly object _gate = new();
    private object? _value;
    private volatile bool _built;
    private bool _building;

    public object Get()
    {
        if (_built) return _value!;
        lock (_gate)
        {
            if (_built) return _value!;
            if (_building)
                throw new InvalidOperationException("IoC: circular dependency while building a singleton");
            _building = true;
            try
            {
                _value = constructor();
                _built = true;
            }
            finally
            {
                _building = false;
            }
            return _value;
        }
    }
}

/// <summary>Implementation types and the interfaces each is registered under.</summary>
public sealed record MvxTypeRegistration(Type ImplementationType, IReadOnlyList<Type> ServiceTypes);

/// <summary>The chain <c>CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton()</c>.</summary>
public static class MvxTypeExtensions
{
    public static IEnumerable<Type> CreatableTypes(this Assembly assembly) =>
        assembly.ExportedTypes.Where(t =>
            t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructors().Length > 0);

    public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string suffix) =>
        types.Where(t => t.Name.EndsWith(suffix, StringComparison.Ordinal));

    public static IEnumerable<MvxTypeRegistration> AsInterfaces(this IEnumerable<Type> types) =>
        types.Select(t => new MvxTypeRegistration(t, t.GetInterfaces()));

    /// <summary>One lazy instance per implementation type, shared by all of its interfaces.</summary>
    public static void RegisterAsLazySingleton(this IEnumerable<MvxTypeRegistration> registrations)
    {
        var ioc = Mvx.IoCProvider;
        foreach (var registration in registrations)
        {
            var shared = new LazySingleton(() => ioc.IoCConstruct(registration.ImplementationType));
            foreach (var serviceType in registration.ServiceTypes)
                ioc.RegisterSingleton(serviceType, shared.Get);
        }
    }
}
