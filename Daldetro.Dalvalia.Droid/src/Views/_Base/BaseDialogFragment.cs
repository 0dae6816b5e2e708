/*
 * Base for MvvmCross dialog fragments whose view models carry a DialogConfig deciding where the
 * dialog appears. OnCreateView inflates the bound layout and registers the fragment as the
 * dialog's show listener. When the dialog shows, SetDialogPosition sets width and margins and
 * applies gravity from the screen anchor. For ScreenAnchor.None it looks up a view anchor through
 * IPopupAnchorService and moves the window above or below that view.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using System;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace Daldetro.Dalvalia.Droid.Views._Base
{
    public abstract class BaseDialogFragment<TViewModel> : MvxDialogFragment<TViewModel>,
        IDialogInterfaceOnShowListener
        where TViewModel : class, MvvmCross.ViewModels.IMvxViewModel, IDialogViewModel
    {
        protected abstract int FragmentLayoutId { get; }

        public override int Theme
        {
            get { return Resource.Style.PopupFragmentTheme; }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base result is discarded; the returned view comes from BindingInflate, so layout
            // bindings use this fragment's binding context.
            base.OnCreateView(inflater, container, savedInstanceState);
            if (Dialog != null)
            {
                // Positioning waits until OnShow, when the dialog window has been shown, since it
                // reads that window's DecorView height.
                Dialog.SetOnShowListener(this);
            }
            return this.BindingInflate(FragmentLayoutId, container, false);
        }

        public override void OnDestroyView()
        {
            if (Dialog != null)
            {
                Dialog.SetOnShowListener(null);
            }
            base.OnDestroyView();
        }

        public void OnShow(IDialogInterface dialog)
        {
            SetDialogPosition();
        }

        protected virtual void SetDialogPosition()
        {
            // Nothing happens once the dialog, its window or the host activity is gone, or the
            // fragment's Java peer has been released.
            if (Dialog?.Window == null || Activity == null || Handle == IntPtr.Zero) { return; }

            var dialogConfig = ViewModel.DialogConfig;
            var lp = Dialog.Window.Attributes;

            if (lp == null) { return; }

            // Every subclass layout needs a dialogContainer; full width stretches it, otherwise
            // horizontal DialogMargins margins are applied.
            if (dialogConfig.FullWidth)
            {
                View.FindViewById<LinearLayout>(Resource.Id.dialogContainer).LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            }
            else
            {
                var dialogContainer = View.FindViewById<LinearLayout>(Resource.Id.dialogContainer);
                var marginParams = dialogContainer.LayoutParameters as ViewGroup.MarginLayoutParams;
                int margin = (int)Resources.GetDimension(Resource.Dimension.DialogMargins);
                if (marginParams != null)
                {
                    marginParams.SetMargins(margin, 0, margin, 0);
                }
                dialogContainer.LayoutParameters = marginParams;
            }

            // The window always spans the screen width; the container's width or margins decide
            // how wide the dialog looks.
            lp.Width = ViewGroup.LayoutParams.MatchParent;

            if (dialogConfig.ScreenAnchor == ScreenAnchor.None)
            {
                Dialog.Window.SetGravity(GravityFlags.Top | GravityFlags.CenterHorizontal);
                var viewAnchorService = Mvx.IoCProvider.Resolve<IPopupAnchorService>();
                // With no live anchor (empty or unknown tag, or a released view), the dialog stays
                // top-centred.
                ViewAnchor anchor = viewAnchorService.GetViewAnchor(ViewModel.DialogConfig.ViewAnchorTag);
                if (anchor != null)
                {
                    var popupRect = new Rect();
                    Activity.Window.DecorView.GetWindowVisibleDisplayFrame(popupRect);

                    int screenStatusBarY = popupRect.Top;
                    // Y starts at minus the visible frame's top, turning window coordinates into
                    // offsets below the status bar. Example: top 24, anchor at y 300, height 60,
                    // dialog height 200 gives Below 300 - 24 + 60 = 336 and Above 300 - 24 - 200 =
                    // 76.
                    lp.Y = -(screenStatusBarY);

                    int[] location = new int[2];
                    anchor.View.GetLocationInWindow(location);
                    int controlY = location[1];

                    if (anchor.Anchor == ViewAnchor.AnchorType.Above)
                    {
                        // Popup above element: align bottom with element
                        lp.Y = controlY + lp.Y - Dialog.Window.DecorView.Height;
                    }
                    else if (anchor.Anchor == ViewAnchor.AnchorType.Below)
                    {
                        // Popup below element: align top with element
                        lp.Y = controlY + lp.Y + anchor.View.Height;
                    }
                }
            }
            else if (dialogConfig.ScreenAnchor == ScreenAnchor.Top)
            {
                Dialog.Window.SetGravity(GravityFlags.Top | GravityFlags.CenterHorizontal);
            }
            else if (dialogConfig.ScreenAnchor == ScreenAnchor.Center)
            {
                Dialog.Window.SetGravity(GravityFlags.CenterHorizontal);
            }
            else if (dialogConfig.ScreenAnchor == ScreenAnchor.Bottom)
            {
                Dialog.Window.SetGravity(GravityFlags.CenterHorizontal | GravityFlags.Bottom);
            }

            // Reassigning Attributes applies the width and Y changes to the window.
            Dialog.Window.Attributes = lp;
        }
    }
}
