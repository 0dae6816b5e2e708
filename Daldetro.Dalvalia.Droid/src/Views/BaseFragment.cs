using Android.OS;
using Android.Views;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace Daldetro.Dalvalia.Droid.Views
{
    /// <summary>
    /// Base class for the app's fragments, such as the tabs of a container activity: inflates the
    /// layout of FragmentLayoutId with bindings and registers the fragment's popup anchors while it
    /// is shown.
    /// </summary>
    public abstract class BaseFragment<TViewModel> : MvxFragment<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        // Fields
        private Dictionary<string, ViewAnchor> _registeredAnchors;

        protected abstract int FragmentLayoutId { get; }

        /// <summary>
        /// Tags that dialog configs use to place popups against views of this fragment. Null when
        /// the fragment has none.
        /// </summary>
        protected virtual Dictionary<string, ViewAnchor> ViewAnchors => null;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base result is ignored; the layout is inflated with bindings below.
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(FragmentLayoutId, container, false);
        }

        /// <summary>
        /// The views are looked up in this fragment's own view, so a tag used by another tab of the
        /// same container resolves to this fragment's view while it is shown.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            _registeredAnchors = ViewAnchors;
            if (_registeredAnchors != null && Mvx.IoCProvider.TryResolve<IPopupAnchorService>(out var popupAnchorService))
            {
                popupAnchorService.AddAnchors(_registeredAnchors, id => View?.FindViewById(id));
            }
        }

        public override void OnPause()
        {
            if (_registeredAnchors != null && Mvx.IoCProvider.TryResolve<IPopupAnchorService>(out var popupAnchorService))
            {
                popupAnchorService.RemoveAnchors(_registeredAnchors);
            }
            _registeredAnchors = null;

            base.OnPause();
        }
    }
}
