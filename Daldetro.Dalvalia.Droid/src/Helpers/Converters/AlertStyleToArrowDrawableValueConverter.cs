using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Droid.Views;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    public class AlertStyleToArrowDrawableValueConverter : MvxValueConverter<AlertStyle, int>
    {
        /// <summary>
        /// Only Primary gives the down arrow. Every other style gets the up arrow.
        /// </summary>
        protected override int Convert(AlertStyle value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == AlertStyle.Primary ? Resource.Drawable.ic_arrow_down_circle : Resource.Drawable.ic_arrow_up_circle;
        }
    }
}
