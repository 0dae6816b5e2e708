// Stand-in for MvvmCross's Color plugin on Android: a colour as Android's Color.
namespace MvvmCross.Plugin.Color.Platforms.Android;

public static class MvxColorExtensions
{
    public static global::Android.Graphics.Color ToNativeColor(this System.Drawing.Color color) =>
        new global::Android.Graphics.Color(color.ToArgb());
}
