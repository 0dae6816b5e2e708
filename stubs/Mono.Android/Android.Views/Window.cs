// Stand-in for Android's Window (android.view.Window), its layout parameters
// (android.view.WindowManager.LayoutParams) and insets (android.view.WindowInsets), with the flag
// values Android gives them. A window belongs to Android's window manager: each call on one throws
// JavaVmUnavailableException.
using Android.Graphics;
using Java.Interop;

namespace Android.Views;

public abstract class Window : Java.Lang.Object
{
    public WindowManagerLayoutParams? Attributes
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public View DecorView => throw JavaVm.Unavailable();

    public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => throw JavaVm.Unavailable();

    public void ClearFlags(WindowManagerFlags flags) => throw JavaVm.Unavailable();

    public void SetGravity(GravityFlags gravity) => throw JavaVm.Unavailable();
}

public class WindowManagerLayoutParams : ViewGroup.LayoutParams
{
    public WindowManagerLayoutParams()
        : base(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
    {
    }

    /// <summary>The window's offset from its gravity's edge, in pixels.</summary>
    public int Y
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }
}

public sealed class WindowInsets : Java.Lang.Object
{
    private WindowInsets()
    {
    }

    public Insets GetInsets(int typeMask) => throw JavaVm.Unavailable();

    public static class Type
    {
        public static int NavigationBars() => 2;
    }
}

[Flags]
public enum WindowManagerFlags
{
    DimBehind = 0x2,
    NotFocusable = 0x8,
    NotTouchModal = 0x20,
}

[Flags]
public enum GravityFlags
{
    CenterHorizontal = 0x1,
    Top = 0x30,
    Bottom = 0x50,
}

[Flags]
public enum SoftInput
{
    AdjustResize = 0x10,
}
