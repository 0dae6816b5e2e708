using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace Daldetro.Dalvalia.Droid.Views
{
    /// <summary>
    /// Base class for the app's activities: inflates the layout of ActivityLayoutId with bindings,
    /// keeps the content clear of the navigation bar, and registers the screen's popup anchors while
    /// it is shown.
    /// </summary>
    public abstract class BaseActivity<TViewModel> : MvxActivity<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        // Fields
        private Dictionary<string, ViewAnchor> _registeredAnchors;

        protected abstract int ActivityLayoutId { get; }

        /// <summary>
        /// Tags that dialog configs use to place popups against views of this screen. Null when the
        /// screen has none.
        /// </summary>
        protected virtual Dictionary<string, ViewAnchor> ViewAnchors => null;

        /// <summary>
        /// When true the content is padded by the height of the navigation bar, so the bar drawn over
        /// the window does not cover the bottom of the screen. A screen with a bottom navigation bar
        /// of its own turns this off.
        /// </summary>
        protected virtual bool ApplyNavigationBarInsets => true;

        // Lifecycle
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(ActivityLayoutId);

            if (ApplyNavigationBarInsets)
            {
                FindViewById(Android.Resource.Id.Content)?.SetOnApplyWindowInsetsListener(new NavigationBarInsetsListener());
            }
        }

        /// <summary>
        /// The anchors are read once and that same dictionary is removed again in OnPause, because
        /// ViewAnchors may build new instances on every read.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            _registeredAnchors = ViewAnchors;
            if (_registeredAnchors != null && Mvx.IoCProvider.TryResolve<IPopupAnchorService>(out var popupAnchorService))
            {
                popupAnchorService.AddAnchors(_registeredAnchors, FindViewById);
            }
        }

        protected override void OnPause()
        {
            if (_registeredAnchors != null && Mvx.IoCProvider.TryResolve<IPopupAnchorService>(out var popupAnchorService))
            {
                popupAnchorService.RemoveAnchors(_registeredAnchors);
            }
            _registeredAnchors = null;

            base.OnPause();
        }

        /// <summary>
        /// Hides the soft keyboard of the window that view, or else the focused view, belongs to.
        /// Does nothing when neither is attached to a window.
        /// </summary>
        public void HideKeyboard(View view = null)
        {
            var windowToken = (view ?? CurrentFocus)?.WindowToken;
            if (windowToken == null) { return; }

            var inputMethodManager = GetSystemService(InputMethodService) as InputMethodManager;
            inputMethodManager?.HideSoftInputFromWindow(windowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Pads the bottom of the content by the navigation bar's inset, keeping its other padding.
        /// </summary>
        private class NavigationBarInsetsListener : Java.Lang.Object, View.IOnApplyWindowInsetsListener
        {
            public WindowInsets OnApplyWindowInsets(View v, WindowInsets insets)
            {
                var navigationBarInsets = insets.GetInsets(WindowInsets.Type.NavigationBars());
                v.SetPadding(v.PaddingLeft, v.PaddingTop, v.PaddingRight, navigationBarInsets.Bottom);
                return insets;
            }
        }
    }
}
