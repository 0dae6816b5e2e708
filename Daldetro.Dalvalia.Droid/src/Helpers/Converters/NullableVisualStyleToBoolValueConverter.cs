/*
 * Returns true when the style's enum name equals the string parameter; a null style gives null on
 * the left, so it matches only a null parameter.
 */
using Daldetro.Dalvalia.Core.Models;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class NullableVisualStyleToBoolValueConverter : MvxValueConverter<VisualStyle?, bool>
    {
        protected override bool Convert(VisualStyle? value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() == (string)parameter;
        }
    }
}
