// Stand-in for MvvmCross (core): a class whose newest instance is reachable through a static
// Instance, and the property name taken from a lambda such as () => Name.
using System.Linq.Expressions;

namespace MvvmCross.Base;

public abstract class MvxSingleton<TInterface> where TInterface : class
{
    /// <summary>The instance made last; null until one is made.</summary>
    public static TInterface Instance { get; private set; } = null!;

    protected MvxSingleton()
    {
        Instance = this as TInterface
            ?? throw new InvalidOperationException($"{GetType()} does not implement {typeof(TInterface)}");
    }
}

public static class MvxPropertyNameExtensions
{
    /// <summary>The name of the property in <c>() => Property</c> (or <c>() => x.Property</c>).</summary>
    public static string GetPropertyNameFromExpression<T>(this object? target, Expression<Func<T>> expression)
    {
        var body = expression.Body is UnaryExpression { NodeType: ExpressionType.Convert } convert
            ? convert.Operand
            : expression.Body;
        if (body is MemberExpression { Member: System.Reflection.PropertyInfo property })
            return property.Name;
        throw new ArgumentException($"'{expression}' is not a property access", nameof(expression));
    }
}
