/*
 * Formats a code string for display through SSCC.ToReadableCode, and only a 20-character input is
 * handed to SSCC.
 */
using Daldetro.Dalvalia.Core.Helpers.Sscc;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class StringToReadableSsccCodeValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, empty and any other length give an empty string, so the bound view shows
            // nothing.
            if (string.IsNullOrEmpty(value) || value.Length != 20)
            {
                return string.Empty;
            }

            SSCC ssccCode = new SSCC(value);
            return ssccCode.ToReadableCode(false);
        }
    }
}
