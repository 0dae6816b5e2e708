/*
 * Fragment for one tab of the track-and-trace container. It has two input fields, one for an item
 * container and one for a department, plus a status panel. Pressing Done or Enter in either field
 * starts the matching manual lookup on the view model as a monitored task. The view model raises
 * three style events that recolor the two fields and the status panel. OnCreateView finds the
 * views, subscribes and paints the starting status once. OnDestroyView unsubscribes from the view
 * model and the fields and drops the view references before the base call.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;
using System.Collections.Generic;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.ChangeStatus;
using Daldetro.Dalvalia.Droid.Controls;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using Sharpnado.Tasks;
using static Android.Views.View;

namespace Daldetro.Dalvalia.Droid.Views.TrackAndTrace.ChangeStatus
{
    /// <summary>
    /// Presented as a page in the ViewPager of the activity that hosts
    /// TrackAndTraceContainerViewModel, with the tab title "Toevoegen".
    /// </summary>
    [MvxTabLayoutPresentation(ViewPagerResourceId = Resource.Id.viewPager,
         Title = "Toevoegen",
         ActivityHostViewModelType = typeof(TrackAndTraceContainerViewModel))]
    public class ChangeStatusView : BaseFragment<ChangeStatusViewModel>
    {
        /// <summary>
        /// The two input fields are kept so the editor handlers can be detached and the style
        /// handlers can find their targets.
        /// </summary>
        private CustomEditText _editTextItemContainer;
        private CustomEditText _editTextDepartment;

        /// <summary>
        /// The status panel and its title label are kept only for ViewModel_StatusStyleUpdated to
        /// recolor.
        /// </summary>
        private LinearLayout _panelStatus;
        private TextView _labelStatusTitle;

        protected override int FragmentLayoutId => Resource.Layout.view_tabbar_tracktrace_changestatus;

        /// <summary>
        /// Each key names a popup anchor point, and each point places content below one panel. The
        /// getter returns a new dictionary on each read.
        /// </summary>
        protected override Dictionary<string, ViewAnchor> ViewAnchors => new Dictionary<string, ViewAnchor>
        {
            {"status", new ViewAnchor(Resource.Id.panel_status, ViewAnchor.AnchorType.Below)},
            {"status_title", new ViewAnchor(Resource.Id.panel_status_title, ViewAnchor.AnchorType.Below)},
            {"department", new ViewAnchor(Resource.Id.panel_department, ViewAnchor.AnchorType.Below)},
            {"itemcontainer", new ViewAnchor(Resource.Id.panel_itemcontainer, ViewAnchor.AnchorType.Below)},
        };

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // All views are looked up before any subscription, so the style handlers find their
            // targets from the first event onward.
            _panelStatus = view.FindViewById<LinearLayout>(Resource.Id.panel_status);
            _labelStatusTitle = view.FindViewById<TextView>(Resource.Id.label_status_title);
            _editTextItemContainer = view.FindViewById<CustomEditText>(Resource.Id.editText_itemcontainer);
            _editTextItemContainer.EditorAction += editTextItemContainer_EditorAction;
            _editTextDepartment = view.FindViewById<CustomEditText>(Resource.Id.editText_department);
            _editTextDepartment.EditorAction += editTextDepartment_EditorAction;

            // These events are raised by the view model and carry no data. Each handler reads the
            // current style back from the view model.
            ViewModel.ItemContainerStyleUpdated += ViewModel_ItemContainerStyleUpdated;
            ViewModel.DepartmentStyleUpdated += ViewModel_DepartmentStyleUpdated;
            ViewModel.StatusStyleUpdated += ViewModel_StatusStyleUpdated;

            // Only the status is painted at once. The two fields keep their layout background
            // until the view model raises their style events.
            ViewModel_StatusStyleUpdated(this, EventArgs.Empty);

            return view;
        }

        public override void OnDestroyView()
        {
            // Unsubscribing from the view model first means no style event reaches the views while
            // they are being released.
            if (ViewModel != null)
            {
                ViewModel.ItemContainerStyleUpdated -= ViewModel_ItemContainerStyleUpdated;
                ViewModel.DepartmentStyleUpdated -= ViewModel_DepartmentStyleUpdated;
                ViewModel.StatusStyleUpdated -= ViewModel_StatusStyleUpdated;
            }

            if (_editTextItemContainer != null)
            {
                _editTextItemContainer.EditorAction -= editTextItemContainer_EditorAction;
                _editTextItemContainer = null;
            }

            if (_editTextDepartment != null)
            {
                _editTextDepartment.EditorAction -= editTextDepartment_EditorAction;
                _editTextDepartment = null;
            }

            // These two views have no handlers attached, so releasing them only clears the
            // references.
            _panelStatus = null;
            _labelStatusTitle = null;

            base.OnDestroyView();
        }

        /// <summary>
        /// Maps a style to a background drawable: Error is red, Selected is green, and every other
        /// value keeps the default background. Used for both the item container field and the
        /// department field.
        /// </summary>
        private static void generic_StyleUpdated(
            VisualStyle visualStyle,
            EditText editText)
        {
            var backgroundImage = Resource.Drawable.item_container_default_background;

            switch (visualStyle)
            {
                case VisualStyle.Error:
                    backgroundImage = Resource.Drawable.item_container_red_background;
                    break;

                case VisualStyle.Selected:
                    backgroundImage = Resource.Drawable.item_container_green_background;
                    break;

                default:
                    break;
            }

            editText.SetBackgroundResource(backgroundImage);
        }

        private void ViewModel_ItemContainerStyleUpdated(object sender, EventArgs e)
        {
            // Does nothing once the field reference has been cleared.
            if (_editTextItemContainer == null)
            {
                return;
            }

            generic_StyleUpdated(ViewModel.ItemContainerStyle, _editTextItemContainer);
        }

        private void ViewModel_DepartmentStyleUpdated(object sender, EventArgs e)
        {
            // Does nothing once the field reference has been cleared.
            if (_editTextDepartment == null)
            {
                return;
            }

            generic_StyleUpdated(ViewModel.DepartmentStyle, _editTextDepartment);
        }

        /// <summary>
        /// Colours the status panel and title. Selected and Error use white text; Manual and any
        /// unlisted style fall back to dark blue with dark grey text. Returns early when the views
        /// are gone or the fragment is detached from its context.
        /// </summary>
        private void ViewModel_StatusStyleUpdated(object sender, EventArgs e)
        {
            if (_panelStatus == null || _labelStatusTitle == null || Context == null)
            {
                return;
            }

            int backgroundColor, contentColor;
            // The style is read fresh on every call, so the first direct call from OnCreateView
            // and later events use the same path.
            switch (ViewModel.StatusStyle)
            {
                case VisualStyle.Selected:
                    backgroundColor = Context.GetColor(Resource.Color.success);
                    contentColor = Android.Graphics.Color.White.ToArgb();
                    break;

                case VisualStyle.Error:
                    backgroundColor = Context.GetColor(Resource.Color.brand_red);
                    contentColor = Android.Graphics.Color.White.ToArgb();
                    break;

                case VisualStyle.Manual:
                default:
                    backgroundColor = Context.GetColor(Resource.Color.daldetro_dark_blue);
                    contentColor = Context.GetColor(Resource.Color.greyDarkest);
                    break;
            }


            // The colors are packed ARGB ints, either from GetColor or from ToArgb for white. They
            // are wrapped back into Color for the setters.
            _panelStatus.SetBackgroundColor(new Android.Graphics.Color(backgroundColor));
            _labelStatusTitle.SetTextColor(new Android.Graphics.Color(contentColor));
        }

        private void editTextItemContainer_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // The lookup returns a Task, and the lambda defers the call until the editor action is
            // confirmed.
            generic_EditorAction(e, () => ViewModel.PerformManualLookupItemContainer());

        }

        private void editTextDepartment_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Same path as the item container field, but with the department lookup.
            generic_EditorAction(e, () => ViewModel.PerformManualLookupDepartment());
        }

        private void generic_EditorAction(
            TextView.EditorActionEventArgs e,
            Func<System.Threading.Tasks.Task> manualLookupMethod)
        {
            // The input counts as confirmed on a Done IME action or on the key-down of Enter. The
            // key-up of the same press falls to the else branch.
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done ||
                         (e.Event != null && e.Event.Action == KeyEventActions.Down && e.Event.KeyCode == Keycode.Enter))
            {
                _editTextItemContainer.HideKeyboard();

                // TaskMonitor.Create from Sharpnado.Tasks starts the lookup without awaiting it,
                // so the editor handler returns at once while the monitor watches the task until
                // it finishes or faults.
                TaskMonitor.Create(manualLookupMethod?.Invoke());

                // Setting Handled to true keeps the field from also running its default action.
                // Every other action goes back with Handled set to false.
                e.Handled = true;
            }
            else
                e.Handled = false;
        }
    }
}
