/*
 * Builds a ColorDrawable from a hex colour string by parsing it with the MvvmCross colour plugin
 * and turning the parsed colour into an Android colour.
 */
using Android.Graphics.Drawables;
using MvvmCross.Converters;
using MvvmCross.Plugin.Color;
using MvvmCross.Plugin.Color.Platforms.Android;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class HexToColorDrawableValueConverter : MvxValueConverter<string, ColorDrawable>
    {
        protected override ColorDrawable Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return new ColorDrawable(MvxHexParser.ColorFromHexString(value).ToNativeColor());
        }
    }
}
