// Stand-in for Redhotminute.Mvx.Plugin.Style: the style plugin the app hands its named fonts (with
// their tags) to; nothing here draws text, so it keeps none. Loaded as an MvvmCross plugin, it
// registers IAssetPlugin.
using MvvmCross.Plugin;
using Redhotminute.Mvx.Plugin.Style.Shared.Models;

namespace Redhotminute.Mvx.Plugin.Style.Shared.Models
{
    public class Font
    {
        public string? Name { get; set; }
        public string? FontFilename { get; set; }
        public string? FontPlatformName { get; set; }
        public float Size { get; set; }
        public float LineHeight { get; set; }
        public float LineHeightMultiplier { get; set; }
    }

    public class FontTag
    {
        public FontTag(string originalFontName, string tag)
        {
        }
    }
}

namespace Redhotminute.Mvx.Plugin.Style.Shared.Plugin
{
    public interface IAssetPlugin
    {
        void AddFont(Font font, List<FontTag>? fontTags = null);
    }

    public class AssetPlugin : IAssetPlugin
    {
        public void AddFont(Font font, List<FontTag>? fontTags = null)
        {
        }
    }

    [MvxPlugin]
    public class Plugin : IMvxPlugin
    {
        public void Load()
        {
            global::MvvmCross.Mvx.IoCProvider.RegisterSingleton<IAssetPlugin>(new AssetPlugin());
        }
    }
}
