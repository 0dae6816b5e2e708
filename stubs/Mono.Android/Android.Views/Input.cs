// Stand-in for Android's key events and menu items (android.view.KeyEvent, android.view.MenuItem)
// and the input-method types (android.view.inputmethod), with the values Android gives them.
// Their state and the keyboard live in Java: each call throws JavaVmUnavailableException.
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEventActions Action => throw JavaVm.Unavailable();

        public Keycode KeyCode => throw JavaVm.Unavailable();
    }

    public enum KeyEventActions
    {
        Down = 0,
    }

    public enum Keycode
    {
        Enter = 66,
    }

    public interface IMenuItem : IJavaObject, IJavaPeerable
    {
        int ItemId { get; }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Search = 3,
        Done = 6,
    }

    [Flags]
    public enum ShowFlags
    {
        Implicit = 1,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
    }

    /// <summary>The system's keyboard service, got through Context.GetSystemService.</summary>
    public sealed class InputMethodManager : Java.Lang.Object
    {
        private InputMethodManager()
        {
        }

        public bool ShowSoftInput(View? view, ShowFlags flags) => throw JavaVm.Unavailable();

        public bool HideSoftInputFromWindow(IBinder? windowToken, HideSoftInputFlags flags) => throw JavaVm.Unavailable();
    }
}
