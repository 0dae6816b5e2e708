using Daldetro.Dalvalia.Core.Models;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class VisualStyleToBoolValueConverter : MvxValueConverter<VisualStyle, bool>
    {
        protected override bool Convert(VisualStyle value, Type targetType, object parameter, CultureInfo culture)
        {
            // Compares the enum name with the parameter using exact, case-sensitive matching. For
            // example, "Error" matches only VisualStyle.Error.
            return value.ToString() == (string)parameter;
        }
    }
}
