/*
 * Maps an alert style to a packed colour int: Primary gets the accent colour and every other style
 * gets the primary colour. Init must run before any binding converts, because both static fields
 * are shared by all instances and hold 0 until Init reads them from the app resources.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class AlertStyleToBackgroundColorValueConverter : MvxValueConverter<AlertStyle, int>
    {
        private static int _primaryColor;
        private static int _accentColor;

        internal static void Init(Context applicationContext)
        {
            _primaryColor = applicationContext.GetColor(Resource.Color.colorPrimary);
            _accentColor = applicationContext.GetColor(Resource.Color.colorAccent);
        }

        protected override int Convert(AlertStyle value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == AlertStyle.Primary ? _accentColor : _primaryColor;
        }
    }
}
