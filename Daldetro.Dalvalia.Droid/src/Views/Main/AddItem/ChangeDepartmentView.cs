using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Daldetro.Dalvalia.Core.ViewModels.Main;
using Daldetro.Dalvalia.Core.ViewModels.Main.AddItem;
using Google.Android.Material.BottomNavigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.Main.AddItem
{
    [Activity (ScreenOrientation = ScreenOrientation.Portrait, Label = "ChangeDepartmentView")]
    public class ChangeDepartmentView : BaseActivity<ChangeDepartmentViewModel>
    {
        private EditText editText;

        protected override int ActivityLayoutId =>
            Resource.Layout.activity_changeDepartment;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            editText = FindViewById<EditText>(Resource.Id.change_department_edit_text);
            // If the layout lacks this field, the screen still opens, but the keyboard action does
            // nothing.
            if (editText != null)
            {
                editText.EditorAction += editText_EditorAction;
            }
        }

        private void editText_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Handles both the IME search action and a hardware Enter key down. A barcode scanner
            // acting as a keyboard typically sends Enter. e.Event can be null for IME actions, so
            // it is checked for null before use.
            if (e.ActionId == ImeAction.Search
                || e.Event != null && e.Event.Action == KeyEventActions.Down &&
                e.Event.KeyCode == Keycode.Enter)
            {
                // The keyboard is hidden before the lookup so it doesn't stay over the results.
                HideKeyboard(editText);
                ViewModel.PerformLookupCommand.Execute();
                e.Handled = true;
                return;
            }

            // Other actions are left unhandled, so the default editor behaviour still applies.
            e.Handled = false;
        }
    }
}
