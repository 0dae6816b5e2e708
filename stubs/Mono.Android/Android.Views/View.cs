// Stand-in for Android's View and ViewGroup (android.view.View, android.view.ViewGroup and its
// layout parameters). A view lives in Android's view system: one made in C# is a plain object (so
// its Handle stays zero), and each call that reaches the view system throws
// JavaVmUnavailableException, event subscriptions included (they set a Java listener).
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Android.Views;

public class View : Java.Lang.Object
{
    public View(Context? context, IAttributeSet? attrs)
    {
    }

    /// <summary>The managed peer of a view that Android made, for example by inflating a layout.</summary>
    protected View(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public event EventHandler? Click
    {
        add => throw JavaVm.Unavailable();
        remove => throw JavaVm.Unavailable();
    }

    public Context? Context => throw JavaVm.Unavailable();

    public string? ContentDescription
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public ViewStates Visibility
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public int Height => throw JavaVm.Unavailable();

    public ViewGroup.LayoutParams? LayoutParameters
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public int PaddingLeft => throw JavaVm.Unavailable();

    public int PaddingTop => throw JavaVm.Unavailable();

    public int PaddingRight => throw JavaVm.Unavailable();

    /// <summary>The token of the window the view is attached to; null while detached.</summary>
    public IBinder? WindowToken => throw JavaVm.Unavailable();

    public View? FindViewById(int id) => throw JavaVm.Unavailable();

    public T? FindViewById<T>(int id) where T : View => throw JavaVm.Unavailable();

    public void SetBackgroundResource(int resid) => throw JavaVm.Unavailable();

    public void SetBackgroundColor(Color color) => throw JavaVm.Unavailable();

    public void SetPadding(int left, int top, int right, int bottom) => throw JavaVm.Unavailable();

    public void Invalidate() => throw JavaVm.Unavailable();

    public bool RequestFocus() => throw JavaVm.Unavailable();

    public void ClearFocus() => throw JavaVm.Unavailable();

    /// <summary>Writes the view's x and y in its window into <paramref name="location"/>.</summary>
    public void GetLocationInWindow(int[]? location) => throw JavaVm.Unavailable();

    /// <summary>Writes the part of the window not covered by system bars into <paramref name="outRect"/>.</summary>
    public void GetWindowVisibleDisplayFrame(Rect? outRect) => throw JavaVm.Unavailable();

    public void SetOnApplyWindowInsetsListener(IOnApplyWindowInsetsListener? listener) => throw JavaVm.Unavailable();

    public interface IOnApplyWindowInsetsListener : IJavaObject, IJavaPeerable
    {
        WindowInsets OnApplyWindowInsets(View v, WindowInsets insets);
    }
}

public class ViewGroup : View
{
    protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public LayoutTransition? LayoutTransition
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public class LayoutParams : Java.Lang.Object
    {
        public const int MatchParent = -1;
        public const int WrapContent = -2;

        public LayoutParams(int width, int height)
        {
        }

        public int Width
        {
            get => throw JavaVm.Unavailable();
            set => throw JavaVm.Unavailable();
        }

        public int Height
        {
            get => throw JavaVm.Unavailable();
            set => throw JavaVm.Unavailable();
        }
    }

    public class MarginLayoutParams : LayoutParams
    {
        public MarginLayoutParams(int width, int height)
            : base(width, height)
        {
        }

        public void SetMargins(int left, int top, int right, int bottom) => throw JavaVm.Unavailable();
    }
}

public enum ViewStates
{
    Visible = 0,
    Gone = 8,
}

/// <summary>Makes a view tree from a layout resource.</summary>
public abstract class LayoutInflater : Java.Lang.Object
{
}
