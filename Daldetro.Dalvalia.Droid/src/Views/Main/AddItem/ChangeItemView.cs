/*
 * Portrait-only activity for changing the item by typed or scanned input. Once the base activity
 * has set it up, it attaches a handler that hides the keyboard and runs the view model's lookup
 * command on the search action or an Enter key-down.
 */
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
    [Activity (ScreenOrientation = ScreenOrientation.Portrait, Label = "ChangeItemView")]
    public class ChangeItemView : BaseActivity<ChangeItemViewModel>
    {
        private EditText editText;

        protected override int ActivityLayoutId =>
            Resource.Layout.activity_changeItem;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The lookup uses the id change_department_edit_text. If activity_changeItem has no
            // such view, no handler is attached and input never triggers a lookup.
            editText = FindViewById<EditText>(Resource.Id.change_department_edit_text);
            if (editText != null)
            {
                editText.EditorAction += editText_EditorAction;
            }
        }

        private void editText_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search
                || e.Event != null && e.Event.Action == KeyEventActions.Down &&
                e.Event.KeyCode == Keycode.Enter)
            {
                HideKeyboard(editText);
                ViewModel.PerformLookupCommand.Execute();
                e.Handled = true;
                return;
            }

            // Other actions and keys are left to the default editor handling.
            e.Handled = false;
        }
    }
}
