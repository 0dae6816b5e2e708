// Stand-in for Android's widgets (android.widget): text fields, buttons, bars, images and
// layouts. A widget lives in Android's view system: one made in C# is a plain object, and each call
// that reaches the view system throws JavaVmUnavailableException, event subscriptions included
// (they set a Java listener).
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Interop;

namespace Android.Widget;

public class TextView : View
{
    public TextView(Context? context, IAttributeSet? attrs)
        : base(context, attrs)
    {
    }

    protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public string? Text
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public string? Hint
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public void SetTextColor(Color color) => throw JavaVm.Unavailable();

    /// <summary>The keyboard's action key (Done, Search, …) or Enter was pressed in the field.</summary>
    public event EventHandler<EditorActionEventArgs>? EditorAction
    {
        add => throw JavaVm.Unavailable();
        remove => throw JavaVm.Unavailable();
    }

    public event EventHandler<AfterTextChangedEventArgs>? AfterTextChanged
    {
        add => throw JavaVm.Unavailable();
        remove => throw JavaVm.Unavailable();
    }

    public class EditorActionEventArgs : EventArgs
    {
        public EditorActionEventArgs(ImeAction actionId, KeyEvent? @event)
        {
            ActionId = actionId;
            Event = @event;
        }

        public ImeAction ActionId { get; }

        /// <summary>The key event, when a key (not the keyboard's action key) raised the action.</summary>
        public KeyEvent? Event { get; }

        /// <summary>Set by the handler: true when it consumed the action.</summary>
        public bool Handled { get; set; }
    }
}

public class EditText : TextView
{
    public EditText(Context? context, IAttributeSet? attrs)
        : base(context, attrs)
    {
    }

    protected EditText(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public class Button : TextView
{
    protected Button(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public class CompoundButton : Button
{
    protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public bool Checked
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public event EventHandler<CheckedChangeEventArgs>? CheckedChange
    {
        add => throw JavaVm.Unavailable();
        remove => throw JavaVm.Unavailable();
    }

    public class CheckedChangeEventArgs : EventArgs
    {
    }
}

public class ProgressBar : View
{
    protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public int Progress
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }
}

public class SeekBar : ProgressBar
{
    protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public event EventHandler<ProgressChangedEventArgs>? ProgressChanged
    {
        add => throw JavaVm.Unavailable();
        remove => throw JavaVm.Unavailable();
    }

    public class ProgressChangedEventArgs : EventArgs
    {
    }
}

public class RatingBar : ProgressBar
{
    protected RatingBar(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public float Rating
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    public event EventHandler<RatingBarChangeEventArgs>? RatingBarChange
    {
        add => throw JavaVm.Unavailable();
        remove => throw JavaVm.Unavailable();
    }

    public class RatingBarChangeEventArgs : EventArgs
    {
    }
}

public class LinearLayout : ViewGroup
{
    protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public class FrameLayout : ViewGroup
{
    protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

public class RadioGroup : LinearLayout
{
    protected RadioGroup(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public void Check(int id) => throw JavaVm.Unavailable();

    public event EventHandler<CheckedChangeEventArgs>? CheckedChange
    {
        add => throw JavaVm.Unavailable();
        remove => throw JavaVm.Unavailable();
    }

    public class CheckedChangeEventArgs : EventArgs
    {
        public CheckedChangeEventArgs(int checkedId)
        {
            CheckedId = checkedId;
        }

        public int CheckedId { get; }
    }
}

public class ImageView : View
{
    protected ImageView(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public void SetImageResource(int resId) => throw JavaVm.Unavailable();
}

public class ImageButton : ImageView
{
    protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
