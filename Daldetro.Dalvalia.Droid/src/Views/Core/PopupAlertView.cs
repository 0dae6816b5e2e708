/*
 * Shows a short alert as a dialog fragment that is colored by its style and lets focus and touches
 * pass through to the screen behind it. OnCreateView paints the alert background after the base
 * has inflated the layout. SetDialogPosition changes the dialog window's flags after the base
 * positioning.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Droid.Views._Base;

namespace Daldetro.Dalvalia.Droid.Views.Core
{
    [MvxDialogFragmentPresentation]
    public class PopupAlertView : BaseDialogFragment<PopupAlertViewModel>
    {

        protected override int FragmentLayoutId => Resource.Layout.dialogfragment_alert;

        public override int Theme => Resource.Style.BosDialog;

        public override View OnCreateView(
            LayoutInflater inflater,
            ViewGroup container,
            Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            UpdateAlertStyle(view);
            return view;
        }

        private void UpdateAlertStyle(View view)
        {
            if (view == null || ViewModel?.Config == null) return;
            // Only Error is painted red, and every other AlertStyle value gets the success color.
            // GetColor returns a packed ARGB int, which is wrapped in a Color below.
            var backgroundColor = ViewModel.Config.Style == AlertStyle.Error ? Context.GetColor(Resource.Color.brand_red) : Context.GetColor(Resource.Color.success);

            view.FindViewById<LinearLayout>(Resource.Id.layout_alert)?.SetBackgroundColor(new Android.Graphics.Color(backgroundColor));
        }

        protected override void SetDialogPosition()
        {
            base.SetDialogPosition();

            if (Dialog != null && Dialog.Window != null && Handle != IntPtr.Zero)
            {
                var popupWindow = Dialog.Window;
                // NotFocusable leaves keyboard focus with the underlying activity. NotTouchModal
                // passes touches outside the popup to the windows behind it. Clearing DimBehind
                // keeps the background undimmed, so the alert overlays the screen without blocking
                // it.
                popupWindow.SetFlags(WindowManagerFlags.NotFocusable, WindowManagerFlags.NotFocusable);
                popupWindow.SetFlags(WindowManagerFlags.NotTouchModal, WindowManagerFlags.NotTouchModal);
                popupWindow.ClearFlags(WindowManagerFlags.DimBehind);
                if (View != null)
                {
                    // Requests a redraw of the content after the window flags have changed.
                    View.Invalidate();
                }
            }
        }
    }
}
