using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views.InputMethods;
using Android.Widget;

namespace Daldetro.Dalvalia.Droid.Controls
{
    /// <summary>
    /// Text field that opens and closes the soft keyboard for itself. Scanner input arrives as key
    /// events, so screens close the keyboard after a lookup and open it again for typing.
    /// </summary>
    public class CustomEditText : EditText
    {
        /// <summary>
        /// Used when the field is inflated from a layout.
        /// </summary>
        public CustomEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Android needs this JNI constructor to re-create the managed wrapper around an existing
        /// Java object.
        /// </summary>
        public CustomEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shows the keyboard for this field; the field should already have focus.
        /// </summary>
        public void ShowKeyboard()
        {
            InputMethodManager?.ShowSoftInput(this, ShowFlags.Implicit);
        }

        /// <summary>
        /// Hides the keyboard of this field's window. Does nothing when the field is not attached to
        /// a window.
        /// </summary>
        public void HideKeyboard()
        {
            var windowToken = WindowToken;
            if (windowToken == null) { return; }

            InputMethodManager?.HideSoftInputFromWindow(windowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Focus comes first, because the keyboard only opens for the focused field.
        /// </summary>
        public void ShowKeyboardAndFocus()
        {
            RequestFocus();
            ShowKeyboard();
        }

        private InputMethodManager InputMethodManager =>
            Context?.GetSystemService(Context.InputMethodService) as InputMethodManager;
    }
}
