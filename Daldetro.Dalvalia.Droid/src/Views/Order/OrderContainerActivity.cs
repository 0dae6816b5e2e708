/*
 * Hosts the order flow as two paged tabs, one for adding items and one for the order overview. A
 * bottom navigation bar switches between them and carries a badge with the number of order items.
 * OnCreate builds both tab view models, fills the ViewPager, registers this activity and the
 * add-item view model in the IoC container, wires the bar and seeds the badge from the order
 * cache. OrderUpdateMessage messages then keep the badge current. SwitchToTab changes tabs through
 * the bar, so the tab view models are told when they are left and entered.
 */
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Badge;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Order;
using Daldetro.Dalvalia.Core.ViewModels.Order.AddItem;
using Daldetro.Dalvalia.Core.ViewModels.Order.Overview;
using Daldetro.Dalvalia.Droid.Controls;
using Daldetro.Dalvalia.Droid.Views.Order.AddItem;
using Daldetro.Dalvalia.Droid.Views.Order.Overview;
using MvvmCross.Platforms.Android.Views.ViewPager;
using MvvmCross.ViewModels;
using MvvmCross.Plugin.Messenger;
using LordaVo.Android.Common.Services;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.Models;
using Android.Content.PM;
using Google.Android.Material.Navigation;
using Daldetro.Dalvalia.Core.Helpers;

namespace Daldetro.Dalvalia.Droid.Views.Order
{
    [MvxActivityPresentation()]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class OrderContainerActivity : BaseActivity<OrderContainerViewModel>, IMainContainerView, BottomNavigationView.IOnNavigationItemSelectedListener
    {
        private BottomNavigationView _navigationBar;
        private ViewPager _viewPager;

        protected override int ActivityLayoutId => Resource.Layout.activity_order_container;

        protected override bool ApplyNavigationBarInsets => false;

        /// <summary>
        /// Maps each pager page index to a bottom menu item id. The map is read by key in
        /// SwitchToTab and by value in OnNavigationItemSelected, so each id must appear only once.
        /// </summary>
        private readonly Dictionary<int, int> indexForMenuItems = new Dictionary<int, int>() {
                { 0, Resource.Id.navigation_tab_order_add} ,
                { 1, Resource.Id.navigation_tab_order_overview},
        };

        /// <summary>
        /// Badge on the overview tab item. It stays null when no navigation bar is found, and
        /// ReceivedOrderUpdate then does nothing.
        /// </summary>
        BadgeDrawable _overviewTabBadge;

        /// <summary>
        /// Token kept so that OnDestroy can unsubscribe. The MvvmCross messenger holds
        /// subscriptions weakly by default, so keeping the token also keeps the subscription alive.
        /// </summary>
        MvxSubscriptionToken _receivedOrderUpdateToken;

        // Lifecycle
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var cacheService = MvxSingleton<IMvxIoCProvider>.Instance.Resolve<IOrderCacheService>();

            var messenger = MvxSingleton<IMvxIoCProvider>.Instance.Resolve<IMvxMessenger>();

            // The add-item view model is built here rather than resolved, because the same
            // instance goes into the pager page and is registered as IOrderAddItemViewModel below.
            // Code that resolves that interface therefore reaches the page the user sees.
            var orderAddItemVM = new AddItemViewModel(MvxSingleton<IMvxIoCProvider>.Instance.Resolve<IBeepService>(), cacheService);

            _receivedOrderUpdateToken = messenger.Subscribe<OrderUpdateMessage>(ReceivedOrderUpdate);

            // Init ViewPager
            _viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);
            if (_viewPager != null)
            {
                // Page order must match indexForMenuItems: index 0 is the add-item page and index
                // 1 is the overview. Each page gets a ready view model instance through
                // MvxViewModelInstanceRequest, so its fragment binds to that object.
                var fragments = new List<MvxViewPagerFragmentInfo>()
                    {
                        new MvxViewPagerFragmentInfo("toevoegen", "toevoegen", typeof(AddItemView), new MvxViewModelInstanceRequest(orderAddItemVM)),
                        new MvxViewPagerFragmentInfo("bestelling", "bestelling", typeof(OrderOverviewView), new MvxViewModelInstanceRequest(new OrderOverviewViewModel(cacheService))),
                    };

                _viewPager.Adapter = new MvxCachingFragmentStatePagerAdapter(SupportFragmentManager, fragments);
            }

            // Have to register after assigning Adapter
            Mvx.IoCProvider.RegisterSingleton<IMainContainerView>(this);

            Mvx.IoCProvider.RegisterSingleton<IOrderAddItemViewModel>(orderAddItemVM);

            // Init NavigationBar
            _navigationBar = FindViewById<BottomNavigationView>(Resource.Id.navigation_tab);

            if (_navigationBar != null)
            {
                _navigationBar.SetOnNavigationItemSelectedListener(this);
                // GetOrCreateBadge attaches a badge to the overview item. Its color is set once
                // here, and ReceivedOrderUpdate sets its number and visibility.
                _overviewTabBadge = _navigationBar.GetOrCreateBadge(Resource.Id.navigation_tab_order_overview);
                if (_overviewTabBadge != null)
                {
                    _overviewTabBadge.BackgroundColor = new Android.Graphics.Color(GetColor(Resource.Color.brand_red));
                }
            }

            var orderCacheService = Mvx.IoCProvider.Resolve<IOrderCacheService>();

            // The count is the number of items in a successful cache result. A null service, a
            // failed result or null data all give 0, which hides the badge.
            var orderCount = orderCacheService?.GetAllOrderItems().GetDataOnSuccess()?.Count ?? 0;
            // The current count goes through the same handler as messenger updates, so the badge
            // is correct before any message arrives.
            ReceivedOrderUpdate(new OrderUpdateMessage(this, orderCount));
        }

        protected override void OnDestroy()
        {
            // Unsubscribing first stops messages from touching the badge while the views below are
            // released.
            if (_receivedOrderUpdateToken != null)
            {
                var messenger = MvxSingleton<IMvxIoCProvider>.Instance.Resolve<IMvxMessenger>();
                messenger.Unsubscribe<OrderUpdateMessage>(_receivedOrderUpdateToken);
                _receivedOrderUpdateToken = null;
            }

            if (_viewPager != null)
            {
                // A null adapter and a null listener leave the pager and the bar with no reference
                // back to this activity's pages and handler.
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

        private void ReceivedOrderUpdate(OrderUpdateMessage message)
        {
            if (_overviewTabBadge != null)
            {
                // A count of zero clears the number and hides the badge. Any other count is shown,
                // for example 3 on a visible badge.
                if (message.OrderCount == 0)
                {
                    _overviewTabBadge.ClearNumber();
                    _overviewTabBadge.SetVisible(false);
                }
                else
                {
                    _overviewTabBadge.Number = message.OrderCount;
                    _overviewTabBadge.SetVisible(true);
                }

            }
        }

        #region INavigationItemSelectedListener implementations
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            var index = -1;

            // An id that is not in the map returns false, so the bar leaves its selection
            // unchanged and the pager does not move.
            if (indexForMenuItems.ContainsValue(item.ItemId))
            {
                // Reverse lookup: navigation_tab_order_overview gives key 1. LeaveTab runs on the
                // current page before the switch and EnterTab runs on the new page after it, and
                // only for pages whose view model is an ITabViewModel.
                index = indexForMenuItems.First(v => v.Value == item.ItemId).Key;
                if (_viewPager != null)
                {
                    var currentIndex = _viewPager.CurrentItem;
                    GetViewModelFromIndex(currentIndex)?.LeaveTab();
                    // Passing false switches the page without the scroll animation.
                    _viewPager.SetCurrentItem(index, false);

                    GetViewModelFromIndex(index)?.EnterTab();
                }
                return true;
            }
            return false;
        }

        private ITabViewModel GetViewModelFromIndex(int index)
        {
            try
            {
                // Each missing step returns null, and so does any exception. Callers use ?. and
                // simply skip the tab notification.
                if (_viewPager == null || _viewPager.Handle == IntPtr.Zero) return null;

                var adapter = _viewPager.Adapter as MvxCachingFragmentStatePagerAdapter;
                if (adapter == null) return null;

                // The view model is read from the fragment that the pager adapter returns for the
                // index.
                var mvxFragment = adapter.GetItem(index) as MvvmCross.Platforms.Android.Views.Fragments.MvxFragment;
                if (mvxFragment == null) return null;

                return mvxFragment.ViewModel as ITabViewModel;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void SwitchToTab(int index)
        {
            if (_navigationBar != null && indexForMenuItems.ContainsKey(index))
            {
                // Setting SelectedItemId makes the bar call its selection listener, which is
                // OnNavigationItemSelected here, so the page change and the tab notifications
                // follow. For example, SwitchToTab(1) selects navigation_tab_order_overview.
                // Indices that are not in the map are ignored.
                _navigationBar.SelectedItemId = indexForMenuItems[index];
            }
        }
        #endregion
    }
}
