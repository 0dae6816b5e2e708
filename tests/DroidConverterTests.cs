using System.Globalization;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Droid.Helpers.Converters;
using MvvmCross.Converters;
using Xunit;

namespace Dalvalia.Tests;

/// <summary>The Android head's value converters, through the Convert a binding calls.</summary>
public class DroidConverterTests
{
    private static object? Convert<TFrom, TTo>(MvxValueConverter<TFrom, TTo> converter, object? value, object? parameter) =>
        converter.Convert(value, typeof(TTo), parameter, CultureInfo.InvariantCulture);

    [Theory]
    [InlineData("00087123450000001018", "0 8712345 000000101 8")]
    public void A_20_character_code_reads_as_extension_prefix_serial_and_check_digit(string code, string readable)
    {
        Assert.Equal(readable, Convert(new StringToReadableSsccCodeValueConverter(), code, null));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("087123450000001018")]
    public void Any_other_code_reads_as_empty(string? code)
    {
        Assert.Equal(string.Empty, Convert(new StringToReadableSsccCodeValueConverter(), code, null));
    }

    [Theory]
    [InlineData(VisualStyle.Alert, "Alert", true)]
    [InlineData(VisualStyle.Confirm, "Alert", false)]
    [InlineData(null, null, true)]
    public void A_style_matches_only_the_parameter_of_its_exact_name(VisualStyle? style, string? parameter, bool matches)
    {
        Assert.Equal(matches, Convert(new NullableVisualStyleToBoolValueConverter(), style, parameter));
    }

    [Theory]
    [InlineData(Arrow.Up, "up", true)]
    [InlineData(Arrow.Up, null, false)]
    public void The_arrow_is_visible_for_up_only_with_the_parameter_up_and_otherwise_for_down(Arrow arrow, string? parameter, bool visible)
    {
        Assert.Equal(visible, Convert(new ArrowToVisibilityValueConverter(), arrow, parameter));
    }
}
