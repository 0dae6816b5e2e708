/*
 * Hosts the three main tabs in a view pager driven by a bottom navigation bar. OnCreate builds one
 * add-item view model, uses it for the first page, and registers it and this activity as
 * singletons in the MvvmCross container. Selecting a navigation item maps its menu id to a pager
 * position, tells the old tab's view model it is being left, moves the pager and then tells the
 * new tab's view model it is entered. SwitchToTab goes through the navigation bar so that the same
 * path runs, and the back button starts log-off instead of the default back handling.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Daldetro.Dalvalia.Core;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Main;
using Daldetro.Dalvalia.Core.ViewModels.Main.AddItem;
using Daldetro.Dalvalia.Core.ViewModels.Main.Account;
using Daldetro.Dalvalia.Core.ViewModels.Main.Order;
using Daldetro.Dalvalia.Droid.Views.Main.AddItem;
using Daldetro.Dalvalia.Droid.Views.Main.Account;
using Daldetro.Dalvalia.Droid.Views.Main.Order;
using Google.Android.Material.BottomNavigation;
using MvvmCross;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Platforms.Android.Views.ViewPager;
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Droid.Views.Main
{
    [MvxActivityPresentation]
    [Activity (WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainContainerActivity : 
        BaseActivity<MainViewModel>,
        BottomNavigationView.IOnNavigationItemSelectedListener,
        IMainContainerView
    {
        private BottomNavigationView _navigationBar;
        private ViewPager _viewPager;
        
        /// <summary>
        /// Maps TabIndex values to menu item ids. The keys are used directly as pager positions, so
        /// TabIndex values must match the fragment order in OnCreate, and each menu id must appear
        /// only once for the reverse lookup.
        /// </summary>
        private readonly Dictionary<int, int> indexForMenuItems = new Dictionary<int, int>
        {
            {(int) TabIndex.AddItem,  Resource.Id.navigation_addStock},
            {(int) TabIndex.Order,    Resource.Id.navigation_checkout},
            {(int) TabIndex.Account,  Resource.Id.navigation_account},
        };

        protected override int ActivityLayoutId =>
            Resource.Layout.activity_mainContainer;

        /// <summary>
        /// Registers Views and ViewModels that require the lifetime of the activity.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // This is constructed directly with the resolved beep service so that the same
            // instance can back the first page and be registered as IAddItemViewModel below.
            var addItemViewModel = new AddItemViewModel(Mvx.IoCProvider.Resolve<IBeepService>());
            
            // BottomNavBar fragment setup
            _viewPager = FindViewById<ViewPager>(Resource.Id.tabFragmentContainer);
            if (_viewPager != null)
            {
                // The list order defines the pager positions: 0 is add item, 1 is order and 2 is
                // account. The order and account view models are new instances on each OnCreate.
                var fragments = new List<MvxViewPagerFragmentInfo>
                {
                    new MvxViewPagerFragmentInfo(
                        "toevoegen",
                        "toevoegen",
                        typeof(AddItemView),
                        new MvxViewModelInstanceRequest(addItemViewModel)
                    ),
                    new MvxViewPagerFragmentInfo(
                        "bestelling",
                        "bestelling",
                        typeof(OrderView),
                        new MvxViewModelInstanceRequest(new OrderViewModel())
                    ),
                    new MvxViewPagerFragmentInfo(
                        "account",
                        "account",
                        typeof(AccountView), new MvxViewModelInstanceRequest(new AccountViewModel())
                    ),
                };
                
                // GetViewModelFromIndex later reads the page view models back through this caching
                // adapter.
                _viewPager.Adapter = new MvxCachingFragmentStatePagerAdapter(this, SupportFragmentManager, fragments);
            }

            // Makes this activity reachable as IMainContainerView and the shared add-item view
            // model reachable as IAddItemViewModel for code resolving them from the container.
            Mvx.IoCProvider.RegisterSingleton<IMainContainerView>(this);
            Mvx.IoCProvider.RegisterSingleton<IAddItemViewModel>(addItemViewModel);
            
            _navigationBar = FindViewById<BottomNavigationView>(Resource.Id.navigation_bar);
            // From here on, selecting a menu item calls OnNavigationItemSelected on this activity.
            _navigationBar.SetOnNavigationItemSelectedListener(this);
        }
        
        /// <summary>
        /// Handles the BottomNavigationView's navigation, ie. switching between stocking, ordering, and account tabs
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            // Returning false for an unknown menu id tells the navigation bar not to show that
            // item as selected.
            var newIndex = -1;

            if (indexForMenuItems.ContainsValue(item.ItemId))
            {
                // This is a reverse lookup. For example, a tap on navigation_checkout yields the
                // TabIndex.Order key, which is then used as the pager position.
                newIndex = indexForMenuItems.First(v => v.Value == item.ItemId).Key;

                var oldIndex = _viewPager.CurrentItem;

                // The old tab is notified while the pager still shows it, and the new tab is
                // notified only after the switch. Either call is skipped when no tab view model is
                // found.
                GetViewModelFromIndex(oldIndex)?.LeaveTab();
                
                // Passing false switches pages without the smooth scroll animation.
                _viewPager.SetCurrentItem(newIndex, false);
                
                GetViewModelFromIndex(newIndex)?.EnterTab();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Asks the caching adapter for the fragment at a position and returns its view model when
        /// that view model implements ITabViewModel. A missing adapter, a page that is not an
        /// MvxFragment or another view model type gives null.
        /// </summary>
        private ITabViewModel GetViewModelFromIndex(int index)
        {
            try
            {
                return ((_viewPager.Adapter as MvxCachingFragmentStatePagerAdapter)
                    ?.GetItem(index, null) as MvxFragment)
                    ?.ViewModel
                    as ITabViewModel;
            }
            catch (System.IndexOutOfRangeException)
            {
                // An out-of-range position also yields null instead of throwing, so the tab change
                // still goes ahead.
                return null;
            }
        }
        
        /// <summary>
        /// Override the Android back button to start the log off flow.
        /// </summary>
        public override async void OnBackPressed() 
        {
            // base.OnBackPressed is not called, so the default back handling does not happen here;
            // the log-off flow runs instead.
            await ViewModel.PerformLogOff();
        }

        /// <summary>
        /// Switches the currently visible tab by the provided index
        /// </summary>
        public void SwitchToTab(int index)
        {
            // Setting the selected id acts like a tap, so OnNavigationItemSelected does the page
            // switch and the leave and enter calls. An index missing from the dictionary throws
            // KeyNotFoundException.
            _navigationBar.SelectedItemId = indexForMenuItems[index];
        }
    }
}
