/*
 * Order tab fragment that shows departments and items in one recycler list. OnCreateView gives the
 * list an AutoLayoutRecyclerAdapter built on the fragment's binding context, and OnDestroyView
 * detaches it before the base teardown.
 */
using Android.OS;
using Android.Views;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Daldetro.Dalvalia.Core.ViewModels.Order.Overview;
using Daldetro.Dalvalia.Droid.Controls;
using Daldetro.Dalvalia.Droid.Views._Base;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;

namespace Daldetro.Dalvalia.Droid.Views.Order.Overview
{
    [MvxTabLayoutPresentation(ViewPagerResourceId = Resource.Id.viewPager,
        Title = "Bestelling", ActivityHostViewModelType = typeof(OrderOverviewViewModel))]
    public class OrderOverviewView : BaseFragment<OrderOverviewViewModel>
    {
        protected override int FragmentLayoutId
        {
            get { return Resource.Layout.view_order_overview; }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // The layout must contain recyclerView; if the lookup returns null, setting Adapter
            // throws.
            var departmentList = view.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);
            departmentList.Adapter = new AutoLayoutRecyclerAdapter(BindingContext);

            return view;
        }

        public override void OnDestroyView()
        {
            // View may already be null here, so a missing list just skips the detach; clearing
            // Adapter lets the list drop the adapter and its binding context.
            var departmentList = View?.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);
            if (departmentList != null)
            {
                departmentList.Adapter = null;
            }
            base.OnDestroyView();
        }
    }
}
