/*
 * Provides a screen with one input field for typing a barcode by hand, and passes the entry to the
 * view model's lookup command when the user confirms from the keyboard. OnCreate finds the field
 * and attaches the editor-action handler. OnResume and OnPause open and close the soft keyboard
 * while the activity is in the foreground. OnDestroy detaches the handler before the base teardown
 * runs.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Droid.Controls;
using Android.Content.PM;

namespace Daldetro.Dalvalia.Droid.Views.Core
{
    [MvxActivityPresentation()]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ManualBarcodeView : BaseActivity<ManualBarcodeViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_manual_barcode;


        // Fields
        private CustomEditText _editText;

        // Lifecycle
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            _editText = FindViewById<CustomEditText>(Resource.Id.editText);
            if (_editText != null)
            {
                _editText.EditorAction += editText_EditorAction;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The Handle check skips the keyboard call when the wrapper's Java peer is zero,
            // because the native view behind it is then gone.
            if (_editText != null && _editText.Handle != System.IntPtr.Zero)
            {
                _editText.ShowKeyboard();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            if (_editText != null && _editText.Handle != System.IntPtr.Zero)
            {
                _editText.HideKeyboard();
            }
        }

        protected override void OnDestroy()
        {
            if (_editText != null)
            {
                _editText.EditorAction -= editText_EditorAction;
                _editText = null;
            }

            base.OnDestroy();
        }

        private void editText_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // A hardware or soft Enter arrives as a key event rather than as an IME action, so
            // only its key-down half counts.
            var enterKeyDown =
                e.Event != null &&
                e.Event.Action == KeyEventActions.Down &&
                e.Event.KeyCode == Keycode.Enter;

            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done || enterKeyDown)
            {
                _editText?.HideKeyboard();

                ViewModel?.PerformLookupCommand.Execute();

                // Setting Handled to true stops the field from also running its default action.
                // Any other action goes back with Handled set to false.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
