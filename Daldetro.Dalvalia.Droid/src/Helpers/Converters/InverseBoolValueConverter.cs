/*
 * Negates the bound boolean, so a binding can act exactly when the source flag is false.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class InverseBoolValueConverter : MvxValueConverter<bool, bool>
    {
        protected override bool Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }
    }
}
