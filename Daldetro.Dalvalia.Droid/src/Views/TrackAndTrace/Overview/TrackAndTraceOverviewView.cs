using Android.OS;
using Android.Views;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.Overview;
using Daldetro.Dalvalia.Droid.Controls;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views.TrackAndTrace.Overview
{
    /// <summary>
    /// Tab page of the track-and-trace container: the status changes grouped by customer, with
    /// signing, removal and sending.
    /// </summary>
    [MvxTabLayoutPresentation(ViewPagerResourceId = Resource.Id.viewPager,
        Title = "Overzicht", ActivityHostViewModelType = typeof(TrackAndTraceContainerViewModel))]
    public class TrackAndTraceOverviewView : BaseFragment<TrackAndTraceOverviewViewModel>
    {
        protected override int FragmentLayoutId => Resource.Layout.view_tracktrace_overview;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // Rows use their own height, as the list mixes customer headers and status changes.
            var modificationList = view.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);
            modificationList.Adapter = new AutoLayoutRecyclerAdapter(BindingContext);

            return view;
        }

        public override void OnDestroyView()
        {
            var modificationList = View?.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);
            if (modificationList != null)
            {
                // Detached so the list does not keep the binding context of the destroyed view.
                modificationList.Adapter = null;
            }
            base.OnDestroyView();
        }
    }
}
