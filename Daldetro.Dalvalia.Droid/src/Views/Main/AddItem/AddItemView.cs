/*
 * Add-item tab fragment that reacts to keyboard or scanner input and restyles its item and
 * department panels when its view model asks. OnCreateView finds the panels, label, fields and
 * buttons, hooks up the two editor-action handlers and gives the view model two style callbacks.
 * Search or Enter in the item field hides the keyboard and runs the item lookup. Done or Enter in
 * the quantity field clears focus and calls FlushSelectedOrderItem. The view model then calls
 * SetItemStyle and SetDepartmentStyle to show the panels that match the scanner, focus, error or
 * transparent state.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Daldetro.Dalvalia.Core.ViewModels.Main.AddItem;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.Main.AddItem           
{
    [Register ("AddItemViewModel")]
    [MvxTabLayoutPresentation (
        ViewPagerResourceId = Resource.Id.tabFragmentContainer, 
        Title = "Toevoegen",
        ActivityHostViewModelType = typeof (AddItemViewModel)
    )]
    public class AddItemView : BaseFragment<AddItemViewModel>
    {
        /// <summary>
        /// These are found once in OnCreateView. The style callbacks read them, so they are null
        /// until the view has been created.
        /// </summary>
        private LinearLayout panelDepartment, panelDepartmentError,
            panelItem, panelItemError, panelItemFocussed, panelItemManual;
        private TextView labelDepartmentTitle;
        private EditText editTextItem;
        private EditText editTextQuantity;
        /// <summary>
        /// These are three alternative department buttons, and every department style makes exactly
        /// one of them visible.
        /// </summary>
        private Button buttonChangeDepartment1, buttonChangeDepartment2, buttonChangeDepartment3;

        protected override int FragmentLayoutId =>
            Resource.Layout.fragment_addItem;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View childView = base.OnCreateView(inflater, container, savedInstanceState);

            panelDepartment = childView.FindViewById<LinearLayout>(Resource.Id.layout_panel_department);
            panelDepartmentError = childView.FindViewById<LinearLayout>(Resource.Id.layout_panel_department_error);
            panelItem = childView.FindViewById<LinearLayout>(Resource.Id.layout_panel_item);
            panelItemError = childView.FindViewById<LinearLayout>(Resource.Id.layout_panel_item_error);
            panelItemFocussed = childView.FindViewById<LinearLayout>(Resource.Id.layout_panel_item_focussed);
            panelItemManual = childView.FindViewById<LinearLayout>(Resource.Id.layout_panel_item_manual);
            labelDepartmentTitle = childView.FindViewById<TextView>(Resource.Id.label_department_title);
            editTextItem = childView.FindViewById<EditText>(Resource.Id.edit_text_item);
            editTextQuantity = childView.FindViewById<EditText>(Resource.Id.edit_text_quantity);
            buttonChangeDepartment1 = childView.FindViewById<Button>(Resource.Id.button_change_department_1);
            buttonChangeDepartment2 = childView.FindViewById<Button>(Resource.Id.button_change_department_2);
            buttonChangeDepartment3 = childView.FindViewById<Button>(Resource.Id.button_change_department_3);

            editTextItem.EditorAction += editTextItem_EditorAction;
            editTextQuantity.EditorAction += editTextQuantity_EditorAction;
            
            // The view model keeps these delegates and calls them to restyle the screen. They are
            // assigned after every lookup above, so any call finds all fields set.
            ViewModel.SetItemStyle = SetItemStyle;
            ViewModel.SetDepartmentStyle = SetDepartmentStyle;
            
            return childView;
        }

        private void editTextItem_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Accepts either the IME search action or an Enter key-down. e.Event is null for plain
            // IME actions, hence the null-conditional, and because && binds tighter than ||, the
            // key checks form the second alternative. The keyboard is only hidden when the hosting
            // activity is a BaseActivity<MainViewModel>; otherwise the cast yields null and that
            // step is skipped.
            if (e.ActionId == ImeAction.Search
                || e.Event?.Action == KeyEventActions.Down &&
                e.Event.KeyCode == Keycode.Enter)
            {
                (this.Activity as BaseActivity<Core.ViewModels.Main.MainViewModel>)?.HideKeyboard(editTextItem);
                ViewModel.PerformItemLookup();
                // Marking the event handled stops the default editor handling of this key.
                e.Handled = true;
                return;
            }

            // Any other action or key is left to the default handling.
            e.Handled = false;
        }

        private void editTextQuantity_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Uses the same pattern as the item field, but it reacts to the done action instead of
            // search.
            if (e.ActionId == ImeAction.Done
                || e.Event?.Action == KeyEventActions.Down &&
                e.Event.KeyCode == Keycode.Enter)
            {
                (this.Activity as BaseActivity<Core.ViewModels.Main.MainViewModel>)?.HideKeyboard(editTextQuantity);
                // Clearing focus happens before the view model is told, so the quantity field is
                // no longer the active input once the selected item is flushed.
                editTextQuantity.ClearFocus();
                ViewModel.FlushSelectedOrderItem();
                e.Handled = true;
                return;
            }

            e.Handled = false;
        }
        
        /// <summary>
        /// Hides the keyboard on every call, then shows either the scanner panel alone or the
        /// manual panel, with the focus or error panel added when that style asks for it.
        /// </summary>
        private void SetItemStyle(AddItemViewModel.VisualStyle style = AddItemViewModel.VisualStyle.Transparent)
        {
            (this.Activity as BaseActivity<Core.ViewModels.Main.MainViewModel>)?.HideKeyboard(editTextItem);
            
            switch (style)
            {
                // The scanner case leaves the item field background as it was.
                case AddItemViewModel.VisualStyle.Scanner:
                    panelItem.Visibility = ViewStates.Visible;
                    panelItemManual.Visibility = ViewStates.Gone;
                    panelItemFocussed.Visibility = ViewStates.Gone;
                    panelItemError.Visibility = ViewStates.Gone;
                    break;

                // The error case shows the manual panel with the error panel and the plain field
                // background.
                case AddItemViewModel.VisualStyle.Error:
                    panelItem.Visibility = ViewStates.Gone;
                    panelItemManual.Visibility = ViewStates.Visible;
                    panelItemFocussed.Visibility = ViewStates.Gone;
                    panelItemError.Visibility = ViewStates.Visible;
                    editTextItem.SetBackgroundResource(Resource.Drawable.edittext_file);
                    break;

                // The focus case shows the manual panel with the focus panel and the focus
                // background.
                case AddItemViewModel.VisualStyle.Focus:
                    panelItem.Visibility = ViewStates.Gone;
                    panelItemManual.Visibility = ViewStates.Visible;
                    panelItemFocussed.Visibility = ViewStates.Visible;
                    panelItemError.Visibility = ViewStates.Gone;
                    editTextItem.SetBackgroundResource(Resource.Drawable.edittext_file_focus);
                    break;
                    
                // Transparent, the default argument and any unlisted value all land here: only the
                // manual panel is shown, with a transparent field background.
                case AddItemViewModel.VisualStyle.Transparent:
                default:
                    panelItem.Visibility = ViewStates.Gone;
                    panelItemManual.Visibility = ViewStates.Visible;
                    panelItemFocussed.Visibility = ViewStates.Gone;
                    panelItemError.Visibility = ViewStates.Gone;
                    editTextItem.SetBackgroundResource(Resource.Drawable.edittext_file_transparent);
                    break;
            }
        }

        /// <summary>
        /// Restyles the department panel. Scanner gives a gray_600 panel, a white title and button
        /// 2. Error gives a carrot_500 panel, a white title, button 3 and the error panel. Any
        /// other style gives no background, a gray_600 title and button 1.
        /// </summary>
        private void SetDepartmentStyle(AddItemViewModel.VisualStyle style = AddItemViewModel.VisualStyle.Transparent)
        {
            switch (style)
            {
                case AddItemViewModel.VisualStyle.Scanner:
                    panelDepartment.SetBackgroundResource(Resource.Color.gray_600);
                    labelDepartmentTitle.SetTextColor(new Color(Context.GetColor(Android.Resource.Color.White)));
                    buttonChangeDepartment1.Visibility = ViewStates.Gone;
                    buttonChangeDepartment2.Visibility = ViewStates.Visible;
                    buttonChangeDepartment3.Visibility = ViewStates.Gone;
                    panelDepartmentError.Visibility = ViewStates.Gone;
                    break;

                case AddItemViewModel.VisualStyle.Error:
                    panelDepartment.SetBackgroundResource(Resource.Color.carrot_500);
                    labelDepartmentTitle.SetTextColor(new Color(Context.GetColor(Android.Resource.Color.White)));
                    buttonChangeDepartment1.Visibility = ViewStates.Gone;
                    buttonChangeDepartment2.Visibility = ViewStates.Gone;
                    buttonChangeDepartment3.Visibility = ViewStates.Visible;
                    panelDepartmentError.Visibility = ViewStates.Visible;
                    break;

                // Focus has no department look of its own and shares the transparent styling.
                case AddItemViewModel.VisualStyle.Focus:
                case AddItemViewModel.VisualStyle.Transparent:
                default:
                    // Resource id 0 removes the panel background.
                    panelDepartment.SetBackgroundResource(0);
                    labelDepartmentTitle.SetTextColor(new Color(Context.GetColor(Resource.Color.gray_600)));
                    buttonChangeDepartment1.Visibility = ViewStates.Visible;
                    buttonChangeDepartment2.Visibility = ViewStates.Gone;
                    buttonChangeDepartment3.Visibility = ViewStates.Gone;
                    panelDepartmentError.Visibility = ViewStates.Gone;
                    break;
            }
        }
    }
}
