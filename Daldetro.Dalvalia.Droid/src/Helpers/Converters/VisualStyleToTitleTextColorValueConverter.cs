/*
 * Chooses the title text colour for a visual style. Init fills the two static fields, reading the
 * secondary colour from resources and setting white directly. Convert reads only these fields, so
 * Init must run first.
 */
using Android.Content;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Droid.Views;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class VisualStyleToTitleTextColorValueConverter : MvxValueConverter<VisualStyle, int>
    {
        private static int _whiteColor;
        private static int _secondaryTextLightColor;

        internal static void Init(Context applicationContext)
        {
            _secondaryTextLightColor = applicationContext.GetColor(Resource.Color.textSecondaryLight);
            // As a signed int, -1 is 0xFFFFFFFF, which Android reads as alpha, red, green and blue
            // all at 255, that is, opaque white.
            _whiteColor = -1;
        }

        protected override int Convert(VisualStyle value, Type targetType, object parameter, CultureInfo culture)
        {
            // Both Alert and Error get white titles. Every other style uses the secondary light
            // text colour.
            switch (value)
            {
                case VisualStyle.Alert: return _whiteColor;
                case VisualStyle.Error: return _whiteColor;
                default: return _secondaryTextLightColor;
            }
        }
    }
}
