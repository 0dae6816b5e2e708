// Stand-in for MvvmCross's tracking of the app's Android views: the activity on top, which the
// presenter starts activities and shows dialogs from, and the live activities and dialog fragments
// with their view models, which the presenter closes. The views report their own lifecycle
// (MvxActivity, MvxStartActivity, MvxDialogFragment, and the presenter for the dialogs it shows);
// the bookkeeping is plain.
using Android.App;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>An Android view (activity or fragment) that shows a view model.</summary>
    public interface IMvxAndroidView
    {
        IMvxViewModel? ViewModel { get; }
    }

    public sealed class MvxAndroidLiveViews
    {
        public static MvxAndroidLiveViews Instance { get; } = new();

        // Activities and dialog fragments, oldest first.
        private readonly List<object> _views = new();

        /// <summary>The activity created or resumed last that is still alive; null before the first.</summary>
        public Activity? Activity { get; private set; }

        internal void Created(object view)
        {
            lock (_views)
            {
                _views.Add(view);
                if (view is Activity activity)
                    Activity = activity;
            }
        }

        internal void Resumed(Activity activity) => Activity = activity;

        internal void Destroyed(object view)
        {
            lock (_views)
            {
                _views.Remove(view);
                if (view == Activity)
                    Activity = _views.OfType<Activity>().LastOrDefault();
            }
        }

        /// <summary>The live view that shows <paramref name="viewModel"/>, else the newest that shows a
        /// view model of its type (a new instance names the shown one of its type).</summary>
        internal IMvxAndroidView? Find(IMvxViewModel viewModel)
        {
            lock (_views)
            {
                var views = _views.OfType<IMvxAndroidView>().ToList();
                return views.LastOrDefault(v => v.ViewModel == viewModel)
                       ?? views.LastOrDefault(v => v.ViewModel?.GetType() == viewModel.GetType());
            }
        }
    }
}
