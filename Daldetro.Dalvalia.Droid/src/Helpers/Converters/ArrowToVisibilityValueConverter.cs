/*
 * Returns true when the bound arrow matches the direction named by the converter parameter,
 * letting one converter drive the visibility of both the up view and the down view.
 */
using Android.Runtime;
using Android.Views;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Daldetro.Dalvalia.Droid.Helpers.Converters
{
    [Preserve(AllMembers = true)]
    public class ArrowToVisibilityValueConverter : MvxValueConverter<Arrow, bool>
    {
        protected override bool Convert(Arrow value, Type targetType, object parameter, CultureInfo culture)
        {
            // The match is ordinal and case-sensitive, so "Up", null or any other parameter falls
            // through to the Down check.
            if (parameter?.ToString() == "up")
            {
                return value == Arrow.Up;
            }
            else
            {
                return value == Arrow.Down;
            }
        }
    }
}
