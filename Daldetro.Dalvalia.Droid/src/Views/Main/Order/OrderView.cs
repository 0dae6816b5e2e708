/*
 * Order tab fragment shown in the main view pager with the title "Bestelling". It names only its
 * layout and leaves creating and binding the view to BaseFragment.
 */
using Android;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Daldetro.Dalvalia.Core.ViewModels.Main;
using Daldetro.Dalvalia.Core.ViewModels.Main.Order;
using Google.Android.Material.BottomNavigation;
using MvvmCross;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.Main.Order
{
    [Register ("OrderViewModel")]
    [MvxTabLayoutPresentation (
        ViewPagerResourceId = Resource.Id.tabFragmentContainer, 
        Title = "Bestelling",
        ActivityHostViewModelType = typeof (OrderViewModel)
    )]
    public class OrderView : BaseFragment<OrderViewModel>
    {
        protected override int FragmentLayoutId =>
            Resource.Layout.fragment_order;
    }
}
