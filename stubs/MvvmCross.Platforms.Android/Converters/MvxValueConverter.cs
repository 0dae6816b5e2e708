// Stand-in for MvvmCross's value converters: a binding hands the source value, as an object, to
// Convert, which passes it on typed to the converter's own rule.
using System.Globalization;

namespace MvvmCross.Converters;

public abstract class MvxValueConverter<TFrom, TTo>
{
    /// <summary>Converts <paramref name="value"/> (a <typeparamref name="TFrom"/>, or null for
    /// its default) by the converter's rule.</summary>
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        Convert(value is null ? default! : (TFrom)value, targetType, parameter!, culture);

    protected abstract TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture);
}
