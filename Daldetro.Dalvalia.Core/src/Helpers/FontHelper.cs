/*
 * Registers the app's named fonts with the style plugin's IAssetPlugin, which is resolved from the
 * MvvmCross container, so InitFonts must run after that plugin is registered. Each registration
 * pairs a logical name from the constants below with a font file, a platform name and sizing
 * values.
 */
using System.Collections.Generic;
using MvvmCross;
using Redhotminute.Mvx.Plugin.Style.Shared.Models;
using Redhotminute.Mvx.Plugin.Style.Shared.Plugin;

namespace Daldetro.Dalvalia.Core.Helpers;

public class FontHelper
{
    /// <summary>
    /// Platform names and asset file names for the three weights used below.
    /// </summary>
    public const string FontPlatformNameBlack = "Circular Std Black";
    public const string FontPlatformNameBold = "Circular Std Bold";
    public const string FontPlatformNameBook = "Circular Std Book";
    public const string FontFileNameBlack = "CircularStd_Black.otf";
    public const string FontFileNameBold = "CircularStd_Bold.otf";
    public const string FontFileNameBook = "CircularStd_Book.otf";
    /// <summary>
    /// Logical style names under which the fonts are registered.
    /// </summary>
    public const string TitleFont = "TitleFont";
    public const string SubTitleFont = "SubTitleFont";
    public const string RegularFont = "RegularFont";
    public const string ButtonFont = "ButtonFont";
    public const string SmallNoteFont = "SmallNoteFont";
    public const string RegularBoldFont = "RegularBoldFont";

    public static void InitFonts()
    {
        var assetPlugin = Mvx.IoCProvider.Resolve<IAssetPlugin>();

        // Largest style: size 32 with a line height of 44.
        assetPlugin.AddFont(new Font
        {
            Name = TitleFont,
            FontFilename = FontFileNameBlack,
            FontPlatformName = FontPlatformNameBlack,
            Size = 32,
            LineHeight = 44,
            LineHeightMultiplier = 1.3f,
        });

        assetPlugin.AddFont(new Font
        {
            Name = SubTitleFont,
            FontFilename = FontFileNameBold,
            FontPlatformName = FontPlatformNameBold,
            LineHeight = 15,
            LineHeightMultiplier = 1.5f,
            Size = 18,
        });

        assetPlugin.AddFont(new Font
        {
            Name = SmallNoteFont,
            FontFilename = FontFileNameBook,
            FontPlatformName = FontFileNameBook,
            Size = 14,
        });

        assetPlugin.AddFont(new Font
        {
            Name = ButtonFont,
            FontFilename = FontFileNameBold,
            FontPlatformName = FontPlatformNameBold,
            Size = 16,
        });

        assetPlugin.AddFont(new Font
        {
            Name = RegularBoldFont,
            FontFilename = FontFileNameBold,
            FontPlatformName = FontPlatformNameBold,
            LineHeight = 28,
            LineHeightMultiplier = 1.5f,
            Size = 16,
        });

        // The FontTag maps text inside a strong tag to RegularBoldFont. That font shares this
        // one's size of 16 and line height of 28, so bold runs keep the line metrics.
        // RegularBoldFont is registered earlier in this method.
        assetPlugin.AddFont(new Font
        {
            Name = RegularFont,
            FontFilename = FontFileNameBook,
            FontPlatformName = FontPlatformNameBook,
            LineHeight = 28,
            LineHeightMultiplier = 1.5f,
            Size = 16,
        }, new List<FontTag>
        {
            new FontTag(RegularBoldFont, "strong")
        });
    }
}
