/*
 * Maps a visual style to a packed colour int for a background. The three colours are static,
 * shared by every instance, and read once from resources by Init. Init must be called before any
 * conversion, since until then each field holds 0.
 */
using Android.Content;
using Daldetro.Dalvalia.Core.Models;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class VisualStyleToBackgroundColorValueConverter : MvxValueConverter<VisualStyle, int>
    {
        private static int _primaryColor;
        private static int _accentColor;
        private static int _defaultColor;

        /// <summary>
        /// Context.GetColor(int) is an Android API 23 call.
        /// </summary>
        internal static void Init(Context applicationContext)
        {
            _primaryColor = applicationContext.GetColor(Resource.Color.colorPrimary);
            _accentColor = applicationContext.GetColor(Resource.Color.colorAccent);
            // colorDefault is what the default branch returns for every style other than Alert and
            // Error.
            _defaultColor = applicationContext.GetColor(Resource.Color.colorDefault);
        }

        protected override int Convert(VisualStyle value, Type targetType, object parameter, CultureInfo culture)
        {
            // Alert maps to primary and Error maps to accent. Any other style, including values
            // added later, gets the default colour.
            switch (value)
            {
                case VisualStyle.Alert: return _primaryColor;
                case VisualStyle.Error: return _accentColor;
                default: return _defaultColor;
            }
        }
    }
}
