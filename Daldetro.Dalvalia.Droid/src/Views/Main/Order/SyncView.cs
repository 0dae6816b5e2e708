/*
 * Sync dialog activity whose look is switched by its view model. OnCreate finds the panels,
 * progress views and labels, animates layout changes in the content panel and hands SetViewStyle
 * to the view model. SetViewStyle maps each layout style to a background, an icon, progress
 * visibility and label visibility. It moves between an in-progress look and the finished looks for
 * success, done and failure.
 */
using Android.Animation;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Daldetro.Dalvalia.Core;
using Daldetro.Dalvalia.Core.ViewModels.Main;
using Daldetro.Dalvalia.Core.ViewModels.Main.Order;
using Google.Android.Material.BottomNavigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;

namespace Daldetro.Dalvalia.Droid.Views.Main.Order
{
    /// <summary>
    /// With NoHistory, Android drops this activity from the back stack once the user leaves it, so
    /// navigating back never returns to it.
    /// </summary>
    [Activity (NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SyncView : BaseActivity<SyncViewModel>
    {
        /// <summary>
        /// This transition is created in OnCreate and attached only to the content panel.
        /// </summary>
        private LayoutTransition layoutTransition;
        private LinearLayout contentPanel;
        private LinearLayout actionsPanel;
        private ImageButton closeButton;
        private ImageView progressIcon;
        private ProgressBar progressBar;
        private TextView labelSmallStatus;
        private TextView labelStatus;
        
        protected override int ActivityLayoutId =>
            Resource.Layout.activity_syncDialog;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            
            contentPanel = FindViewById<LinearLayout>(Resource.Id.sync_contents);
            actionsPanel = FindViewById<LinearLayout>(Resource.Id.sync_actions);
            closeButton = FindViewById<ImageButton>(Resource.Id.sync_close);
            progressIcon = FindViewById<ImageView>(Resource.Id.sync_progressIcon);
            progressBar = FindViewById<ProgressBar>(Resource.Id.sync_progressBar);
            labelStatus = FindViewById<TextView>(Resource.Id.sync_labelStatus);
            labelSmallStatus = FindViewById<TextView>(Resource.Id.sync_labelSmallStatus);

            // It is attached before the view model can restyle, so visibility changes inside the
            // content panel are animated.
            layoutTransition = new LayoutTransition();
            contentPanel.LayoutTransition = layoutTransition;

            // This must follow the lookups above, because the callback touches every one of these
            // fields.
            ViewModel.SetViewStyle = SetViewStyle;
        }

        public void SetViewStyle(SyncViewModel.SyncViewLayoutStyle style)
        {
            // RunOnUiThread runs the block at once when the caller is already on the UI thread and
            // posts it otherwise, so callers on any thread can use SetViewStyle.
            RunOnUiThread(
                () =>
                {
                    switch (style)
                    {
                        // Success and Done differ only in the actions panel, which Success shows
                        // and Done hides.
                        case SyncViewModel.SyncViewLayoutStyle.Success:
                            contentPanel.SetBackgroundResource(Resource.Color.gray_600);
                            actionsPanel.Visibility =   ViewStates.Visible;
                            labelSmallStatus.Visibility = ViewStates.Gone;
                            labelStatus.Visibility = ViewStates.Visible;
                            
                            progressBar.Visibility =        ViewStates.Gone;
                            progressIcon.SetImageResource(Resource.Drawable.ic_check);
                            
                            closeButton.Visibility =    ViewStates.Visible;
                            break;
                        case SyncViewModel.SyncViewLayoutStyle.Done:
                            contentPanel.SetBackgroundResource(Resource.Color.gray_600);
                            actionsPanel.Visibility =   ViewStates.Gone;
                            labelSmallStatus.Visibility = ViewStates.Gone;
                            labelStatus.Visibility = ViewStates.Visible;
                            
                            progressBar.Visibility =        ViewStates.Gone;
                            progressIcon.SetImageResource(Resource.Drawable.ic_check);
                            
                            closeButton.Visibility =    ViewStates.Visible;
                            break;
                        // Failure matches Success except for the carrot_500 background and the
                        // warning icon.
                        case SyncViewModel.SyncViewLayoutStyle.Failure:
                            contentPanel.SetBackgroundResource(Resource.Color.carrot_500);
                            actionsPanel.Visibility =   ViewStates.Visible;
                            labelSmallStatus.Visibility = ViewStates.Gone;
                            labelStatus.Visibility = ViewStates.Visible;
                            
                            progressBar.Visibility =        ViewStates.Gone;
                            progressIcon.SetImageResource(Resource.Drawable.ic_warning);
                            
                            closeButton.Visibility =    ViewStates.Visible;
                            break;
                        // Any other style gives the in-progress look: the progress bar and small
                        // status label are shown, and the main status label, actions panel and
                        // close button are hidden.
                        default:
                            contentPanel.SetBackgroundResource(Resource.Color.gray_600);
                            actionsPanel.Visibility =   ViewStates.Gone;
                            labelSmallStatus.Visibility = ViewStates.Visible;
                            labelStatus.Visibility = ViewStates.Gone;

                            progressBar.Visibility =        ViewStates.Visible;
                            progressIcon.SetImageResource(Resource.Drawable.ic_boxcheck);
                            
                            closeButton.Visibility =    ViewStates.Gone;
                            break;
                    }
                }
            );
        }
    }
}
