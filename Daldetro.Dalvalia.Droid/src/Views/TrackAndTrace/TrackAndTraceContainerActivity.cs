using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.ChangeStatus;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.Overview;
using Daldetro.Dalvalia.Droid.Views.TrackAndTrace.ChangeStatus;
using Daldetro.Dalvalia.Droid.Views.TrackAndTrace.Overview;
using Google.Android.Material.Badge;
using Google.Android.Material.BottomNavigation;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.ViewPager;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Droid.Views.TrackAndTrace
{
    /// <summary>
    /// Hosts the change-status and overview tabs, like the order container; the overview tab's badge
    /// shows the number of stored status changes.
    /// </summary>
    [MvxActivityPresentation()]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class TrackAndTraceContainerActivity : BaseActivity<TrackAndTraceContainerViewModel>, IMainContainerView, BottomNavigationView.IOnNavigationItemSelectedListener
    {
        private BottomNavigationView _navigationBar;
        private ViewPager _viewPager;
        private BadgeDrawable _overviewTabBadge;
        private MvxSubscriptionToken _receivedModificationsUpdateToken;

        protected override int ActivityLayoutId => Resource.Layout.activity_tracktrace_container;

        protected override bool ApplyNavigationBarInsets => false;

        /// <summary>
        /// Maps a pager position to a bottom bar menu id, one-to-one.
        /// </summary>
        private readonly Dictionary<int, int> indexForMenuItems = new Dictionary<int, int>() {
                { 0, Resource.Id.navigation_tab_tracktrace_changestatus },
                { 1, Resource.Id.navigation_tab_tracktrace_overview },
        };

        // Lifecycle
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Registered before the tabs are made: ChangeStatusViewModel takes the container in its
            // constructor, for its sign button that switches to the overview.
            Mvx.IoCProvider.RegisterSingleton<IMainContainerView>(this);

            var messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            _receivedModificationsUpdateToken = messenger.Subscribe<TrackAndTraceModificationUpdateMessage>(ReceivedModificationsUpdate);

            // Init ViewPager
            _viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);
            if (_viewPager != null)
            {
                var tabs = new List<MvxViewPagerFragmentInfo>()
                    {
                        new MvxViewPagerFragmentInfo("toevoegen", "toevoegen", typeof(ChangeStatusView), new MvxViewModelInstanceRequest(Mvx.IoCProvider.IoCConstruct<ChangeStatusViewModel>())),
                        new MvxViewPagerFragmentInfo("overzicht", "overzicht", typeof(TrackAndTraceOverviewView), new MvxViewModelInstanceRequest(Mvx.IoCProvider.IoCConstruct<TrackAndTraceOverviewViewModel>())),
                    };

                _viewPager.Adapter = new MvxCachingFragmentStatePagerAdapter(SupportFragmentManager, tabs);
            }

            // Init NavigationBar
            _navigationBar = FindViewById<BottomNavigationView>(Resource.Id.navigation_tab);
            if (_navigationBar != null)
            {
                _navigationBar.SetOnNavigationItemSelectedListener(this);
                _overviewTabBadge = _navigationBar.GetOrCreateBadge(Resource.Id.navigation_tab_tracktrace_overview);
                if (_overviewTabBadge != null)
                {
                    _overviewTabBadge.BackgroundColor = new Android.Graphics.Color(GetColor(Resource.Color.brand_red));
                }
            }

            var modificationCount = Mvx.IoCProvider.Resolve<ITrackAndTraceCacheService>().GetAllTrackingModifications().GetDataOnSuccess()?.Count ?? 0;
            ReceivedModificationsUpdate(new TrackAndTraceModificationUpdateMessage(this, modificationCount));
        }

        protected override void OnDestroy()
        {
            if (_receivedModificationsUpdateToken != null)
            {
                Mvx.IoCProvider.Resolve<IMvxMessenger>().Unsubscribe<TrackAndTraceModificationUpdateMessage>(_receivedModificationsUpdateToken);
                _receivedModificationsUpdateToken = null;
            }

            if (_viewPager != null)
            {
                _viewPager.Adapter = null;
                _viewPager = null;
            }

            if (_navigationBar != null)
            {
                _navigationBar.SetOnNavigationItemSelectedListener(null);
                _navigationBar = null;
            }

            base.OnDestroy();
        }

        /// <summary>
        /// A count of 0 hides the badge; any other count is shown as a number.
        /// </summary>
        private void ReceivedModificationsUpdate(TrackAndTraceModificationUpdateMessage message)
        {
            if (_overviewTabBadge == null) { return; }

            if (message.ModificationsCount == 0)
            {
                _overviewTabBadge.ClearNumber();
                _overviewTabBadge.SetVisible(false);
            }
            else
            {
                _overviewTabBadge.Number = message.ModificationsCount;
                _overviewTabBadge.SetVisible(true);
            }
        }

        #region INavigationItemSelectedListener implementations
        /// <summary>
        /// Calls LeaveTab on the old tab before switching and EnterTab on the new one afterwards.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            if (!indexForMenuItems.ContainsValue(item.ItemId)) { return false; }

            var index = indexForMenuItems.First(v => v.Value == item.ItemId).Key;
            if (_viewPager != null)
            {
                GetViewModelFromIndex(_viewPager.CurrentItem)?.LeaveTab();
                _viewPager.SetCurrentItem(index, false);
                GetViewModelFromIndex(index)?.EnterTab();
            }
            return true;
        }

        private ITabViewModel GetViewModelFromIndex(int index)
        {
            try
            {
                if (_viewPager == null || _viewPager.Handle == IntPtr.Zero) return null;

                var adapter = _viewPager.Adapter as MvxCachingFragmentStatePagerAdapter;
                var mvxFragment = adapter?.GetItem(index) as MvvmCross.Platforms.Android.Views.Fragments.MvxFragment;
                return mvxFragment?.ViewModel as ITabViewModel;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Selecting the menu item runs OnNavigationItemSelected, which switches the tab.
        /// </summary>
        public void SwitchToTab(int index)
        {
            if (_navigationBar != null && indexForMenuItems.ContainsKey(index))
            {
                _navigationBar.SelectedItemId = indexForMenuItems[index];
            }
        }
        #endregion
    }
}
