/*
 * Portrait sync activity, kept out of history, that shows upload progress or a result. After the
 * base OnCreate it caches its panels, labels, icon and progress bar, and animates content changes.
 * It then hands SetViewStyle to the view model as a callback. Each call is posted to the UI thread
 * and sets background, visibility and icon as one set. OnDestroy clears the callback before
 * dropping the references.
 */
using Android.Animation;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.ViewModels;
using Daldetro.Dalvalia.Droid.Controls;
using System;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;

namespace Daldetro.Dalvalia.Droid.Views.Order.Overview
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class SyncView : BaseActivity<SyncViewModel>
    {
        LayoutTransition _layoutTransition;
        LinearLayout _contentPanel;
        LinearLayout _actionsPanel;

        ImageButton _closeButton;

        ImageView _progressIcon;
        ProgressBar _progressBar;
        TextView _labelSmallStatus;
        TextView _labelStatus;

        protected override int ActivityLayoutId
        {
            get { return Resource.Layout.view_sync; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            _contentPanel = FindViewById<LinearLayout>(Resource.Id.contentPanel);
            _actionsPanel = FindViewById<LinearLayout>(Resource.Id.actionsPanel);

            _closeButton = FindViewById<ImageButton>(Resource.Id.closeButton);

            _progressIcon = FindViewById<ImageView>(Resource.Id.iconView);
            _progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
            _labelSmallStatus = FindViewById<TextView>(Resource.Id.labelSmallStatus);
            _labelStatus = FindViewById<TextView>(Resource.Id.labelStatus);

            // With this LayoutTransition, child visibility changes inside the content panel
            // animate instead of jumping.
            _layoutTransition = new LayoutTransition();
            if (_contentPanel != null)
            {
                _contentPanel.LayoutTransition = _layoutTransition;
            }

            // The delegate is assigned rather than added, so only the latest SyncView receives
            // style updates.
            if (ViewModel != null)
            {
                ViewModel.SetViewStyle = SetViewStyle;
            }
        }

        protected override void OnDestroy()
        {
            // Clearing the callback first stops the view model from calling into this destroyed
            // activity.
            if (ViewModel != null)
            {
                ViewModel.SetViewStyle = null;
            }
            _contentPanel = null;
            _actionsPanel = null;
            _closeButton = null;
            _progressIcon = null;
            _progressBar = null;
            _labelSmallStatus = null;
            _labelStatus = null;
            _layoutTransition = null;
            base.OnDestroy();
        }

        public void SetViewStyle(SyncViewModel.SyncViewLayoutStyle style)
        {
            // Callers may be on any thread; RunOnUiThread makes sure the views are touched only on
            // the UI thread.
            RunOnUiThread(() =>
            {
                // A zero Handle or a null _contentPanel means the activity is torn down, so late
                // calls do nothing; the other views are used unchecked and must exist in the
                // layout.
                if (Handle == IntPtr.Zero || _contentPanel == null) { return; }

                switch (style)
                {
                    // Sending finished: status text and close button are shown, and there are no
                    // actions and no progress.
                    case SyncViewModel.SyncViewLayoutStyle.SimpleSuccess:
                        _contentPanel.SetBackgroundResource(Resource.Color.primaryColor);
                        _actionsPanel.Visibility = ViewStates.Gone;
                        _labelSmallStatus.Visibility = ViewStates.Gone;
                        _labelStatus.Visibility = ViewStates.Visible;
                        _progressBar.Visibility = ViewStates.Gone;
                        _progressIcon.SetImageResource(Resource.Drawable.ic_sync_complete);
                        _closeButton.Visibility = ViewStates.Visible;
                        break;
                    // Same as SimpleSuccess, but the actions panel is shown so the user can choose to
                    // upload.
                    case SyncViewModel.SyncViewLayoutStyle.Success:
                        _contentPanel.SetBackgroundResource(Resource.Color.primaryColor);
                        _actionsPanel.Visibility = ViewStates.Visible;
                        _labelSmallStatus.Visibility = ViewStates.Gone;
                        _labelStatus.Visibility = ViewStates.Visible;
                        _progressBar.Visibility = ViewStates.Gone;
                        _progressIcon.SetImageResource(Resource.Drawable.ic_sync_complete);
                        _closeButton.Visibility = ViewStates.Visible;
                        break;
                    // Error swaps in the warning background and error icon, and like Success it
                    // shows the actions panel, status label and close button.
                    case SyncViewModel.SyncViewLayoutStyle.Error:
                        _contentPanel.SetBackgroundResource(Resource.Color.warningColor);
                        _actionsPanel.Visibility = ViewStates.Visible;
                        _labelSmallStatus.Visibility = ViewStates.Gone;
                        _labelStatus.Visibility = ViewStates.Visible;
                        _progressBar.Visibility = ViewStates.Gone;
                        _progressIcon.SetImageResource(Resource.Drawable.ic_sync_error);
                        _closeButton.Visibility = ViewStates.Visible;
                        break;
                    // Any other style counts as in progress: small status and progress bar shown,
                    // result label and close button hidden.
                    default:
                        _contentPanel.SetBackgroundResource(Resource.Color.primaryColor);
                        _actionsPanel.Visibility = ViewStates.Gone;
                        _labelSmallStatus.Visibility = ViewStates.Visible;
                        _labelStatus.Visibility = ViewStates.Gone;
                        _progressBar.Visibility = ViewStates.Visible;
                        _progressIcon.SetImageResource(Resource.Drawable.ic_sync_uploading);
                        _closeButton.Visibility = ViewStates.Gone;
                        break;
                }
            });
        }
    }
}
