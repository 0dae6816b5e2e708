/*
 * Login screen with one input field. Pressing Done or Enter in the field hides the keyboard and
 * runs the view model's login command. The editor handler is attached in OnCreate and detached in
 * OnDestroy before the base teardown runs.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Commands;
using Daldetro.Dalvalia.Droid.Controls;
using Daldetro.Dalvalia.Core.ViewModels.Setup;
using Android.Content.PM;

namespace Daldetro.Dalvalia.Droid.Views.Setup
{
    [MvxActivityPresentation()]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginView : BaseActivity<LoginViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_login;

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
            // Enter counts only on key-down, so the key-up of the same press goes back with
            // Handled set to false and does not start a second login.
            var enterKeyDown =
                e.Event != null &&
                e.Event.Action == KeyEventActions.Down &&
                e.Event.KeyCode == Keycode.Enter;

            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done || enterKeyDown)
            {
                // The keyboard is closed before the command runs, so it is already down whatever
                // the command shows next.
                _editText?.HideKeyboard();

                ViewModel?.PerformLoginCommand.Execute();

                // Setting Handled to true keeps the field from also running its default action for
                // Done or Enter.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
