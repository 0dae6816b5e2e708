/*
 * Runs the tab for adding order items. It colours the department panel and item editor to match
 * the view model's visual styles. It also turns editor actions into item lookup and flushing the
 * selected order item. OnCreateView wires the editor and view model events and paints the
 * department style once; OnDestroyView unhooks them and drops the view references, so any handler
 * that still runs returns early. Two popup anchors, department and item, let popups appear below
 * those panels.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Daldetro.Dalvalia.Core.ViewModels.Order.AddItem;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Droid.Controls;
using Daldetro.Dalvalia.Droid.Views._Base;
using System;
using System.Diagnostics.CodeAnalysis;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.Order.AddItem
{
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Necessary for mvx gesture binding to work")]
    [MvxTabLayoutPresentation(ViewPagerResourceId = Resource.Id.viewPager, Title = "Toevoegen", ActivityHostViewModelType = typeof(AddItemViewModel))]
    public class AddItemView : BaseFragment<AddItemViewModel>
    {
        CustomEditText _editTextItem;
        CustomEditText _editTextQuantity;

        LinearLayout _panelDepartment;
        TextView _labelDepartmentTitle;

        protected override int FragmentLayoutId => Resource.Layout.view_order_add_item;

        /// <summary>
        /// A new dictionary is built on every read, so each caller gets fresh ViewAnchor instances
        /// with View unset, both anchored Below.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, ViewAnchor> ViewAnchors
        {
            get
            {
                return new System.Collections.Generic.Dictionary<string, ViewAnchor>
                {
                    { "department", new ViewAnchor(Resource.Id.departmentPanel) },
                    { "item", new ViewAnchor(Resource.Id.itemPanel) }
                };
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The lookups below use the view returned by the base call; if editTextItem or
            // editTextQuantity is missing, attaching its handler throws.
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            _panelDepartment = view.FindViewById<LinearLayout>(Resource.Id.departmentPanel);
            _labelDepartmentTitle = view.FindViewById<TextView>(Resource.Id.labelDepartmentTitle);

            _editTextItem = view.FindViewById<CustomEditText>(Resource.Id.editTextItem);
            _editTextQuantity = view.FindViewById<CustomEditText>(Resource.Id.editTextQuantity);

            _editTextItem.EditorAction += editTextItem_EditorAction;
            _editTextQuantity.EditorAction += editTextQuantity_EditorAction;

            ViewModel.ItemStyleUpdated += ViewModel_ItemStyleUpdated;
            ViewModel.DepartmentStyleUpdated += ViewModel_DepartmentStyleUpdated;
            // The department handler is called directly once so the panel shows the current style
            // at once; the item editor gets no such call and keeps its layout background until
            // ItemStyleUpdated fires.
            ViewModel_DepartmentStyleUpdated(this, EventArgs.Empty);

            return view;
        }

        public override void OnDestroyView()
        {
            // Unsubscribing keeps the view model's events from holding this fragment and calling
            // its handlers after the view is gone.
            if (ViewModel != null)
            {
                ViewModel.ItemStyleUpdated -= ViewModel_ItemStyleUpdated;
                ViewModel.DepartmentStyleUpdated -= ViewModel_DepartmentStyleUpdated;
            }
            if (_editTextItem != null)
            {
                _editTextItem.EditorAction -= editTextItem_EditorAction;
                _editTextItem = null;
            }
            if (_editTextQuantity != null)
            {
                _editTextQuantity.EditorAction -= editTextQuantity_EditorAction;
                _editTextQuantity = null;
            }
            _panelDepartment = null;
            _labelDepartmentTitle = null;
            base.OnDestroyView();
        }

        private void ViewModel_DepartmentStyleUpdated(object sender, EventArgs e)
        {
            // Returns early after OnDestroyView has cleared the views, or when the fragment has no
            // Context.
            if (_panelDepartment == null || _labelDepartmentTitle == null || Context == null) { return; }

            int colorPanel, colorTitle;
            switch (ViewModel.DepartmentStyle)
            {
                case VisualStyle.Valid:
                    colorPanel = Context.GetColor(Resource.Color.primaryColor);
                    // As an ARGB int, -1 is 0xFFFFFFFF, so the title turns opaque white on the
                    // coloured panel for Valid and Error.
                    colorTitle = -1;
                    break;
                case VisualStyle.Error:
                    colorPanel = Context.GetColor(Resource.Color.warningColor);
                    colorTitle = -1;
                    break;
                default:
                    colorPanel = Context.GetColor(Resource.Color.lightgrey);
                    colorTitle = Context.GetColor(Resource.Color.darkgrey);
                    break;
            }
            // GetColor yields a packed ARGB int, which the Color constructor wraps for both
            // setters.
            _panelDepartment.SetBackgroundColor(new Android.Graphics.Color(colorPanel));
            _labelDepartmentTitle.SetTextColor(new Android.Graphics.Color(colorTitle));
        }

        void ViewModel_ItemStyleUpdated(object sender, EventArgs e)
        {
            if (_editTextItem == null) { return; }

            // The keyboard is hidden on every item style change, whatever the new style.
            _editTextItem.HideKeyboard();

            int EditTextItemDrawable = Resource.Drawable.rounded_editor_background;
            // Styles other than Focussed and Error keep the default background.
            switch (ViewModel.ItemStyle)
            {
                case VisualStyle.Focussed:
                    EditTextItemDrawable = Resource.Drawable.rounded_editor_background_warning;
                    break;
                case VisualStyle.Error:
                    EditTextItemDrawable = Resource.Drawable.rounded_editor_background_error;
                    break;
            }

            _editTextItem.SetBackgroundResource(EditTextItemDrawable);
        }

        /// <summary>
        /// Fires on the IME Search action or on the key-down of Enter; key-up and other actions get
        /// Handled = false, so the editor keeps its default handling.
        /// </summary>
        void editTextItem_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // item input done by scanner
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Search
                || (e.Event != null && e.Event.Action == KeyEventActions.Down && e.Event.KeyCode == Keycode.Enter))
            {
                _editTextItem.HideKeyboard();
                ViewModel.PerformItemLookup();
                // Marking the action handled stops the editor from also applying its default
                // behaviour.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same pattern as the item editor, but it accepts the Done action and clears focus before
        /// the view model flushes the selected order item.
        /// </summary>
        void editTextQuantity_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // quantity input done by scanner
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done
               || (e.Event != null && e.Event.Action == KeyEventActions.Down && e.Event.KeyCode == Keycode.Enter))
            {
                _editTextQuantity.HideKeyboard();

                _editTextQuantity.ClearFocus();

                ViewModel.FlushSelectedOrderItem();

                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
