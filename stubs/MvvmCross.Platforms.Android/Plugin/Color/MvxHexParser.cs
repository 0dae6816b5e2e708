// Stand-in for MvvmCross's Color plugin: a colour from its hex text.
using System.Globalization;

namespace MvvmCross.Plugin.Color;

public static class MvxHexParser
{
    /// <summary>"#RRGGBB" (opaque) or "#AARRGGBB", the '#' optional; any other text throws
    /// FormatException.</summary>
    public static System.Drawing.Color ColorFromHexString(string hexColor)
    {
        var digits = hexColor?.Trim().TrimStart('#') ?? string.Empty;
        if ((digits.Length != 6 && digits.Length != 8)
            || !uint.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var value))
            throw new FormatException($"'{hexColor}' is not a hex colour (#RRGGBB or #AARRGGBB)");
        if (digits.Length == 6)
            value |= 0xFF000000;
        return System.Drawing.Color.FromArgb(unchecked((int)value));
    }
}
