/*
 * Returns true only for a non-empty string, so null and "" give false; whitespace-only text counts
 * as non-empty.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class StringIsEmptyToBoolValueConverter : MvxValueConverter<string, bool>
    {
        protected override bool Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
