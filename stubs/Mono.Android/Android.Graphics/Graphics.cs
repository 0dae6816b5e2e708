// Stand-in for Android's graphics types: the managed Color (an ARGB value, as Android's binding
// keeps it in C#), and Rect, Insets and the drawables (android.graphics), whose values live in
// Java, so reading one throws JavaVmUnavailableException.
using Java.Interop;

namespace Android.Graphics
{
    public readonly struct Color
    {
        private readonly int _argb;

        public Color(int argb)
        {
            _argb = argb;
        }

        public static Color White => new Color(-1);

        public int ToArgb() => _argb;
    }

    public sealed class Rect : Java.Lang.Object
    {
        public int Top => throw JavaVm.Unavailable();
    }

    public sealed class Insets : Java.Lang.Object
    {
        private Insets()
        {
        }

        public int Bottom => throw JavaVm.Unavailable();
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
        }
    }
}
