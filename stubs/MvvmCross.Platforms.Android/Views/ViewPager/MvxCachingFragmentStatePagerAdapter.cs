// Stand-in for MvvmCross's Android view pager adapter (MvxCachingFragmentStatePagerAdapter and the
// page descriptions it takes). A page's fragment is made once, on first use, with the view model of
// its request; that part is plain. Attaching the fragment to the pager is Android's and does not
// happen here.
using Android.App;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views.ViewPager
{
    /// <summary>One page: the fragment's type and the request for the fragment's view model. The
    /// title (of the page's tab) and the tag (of its fragment) serve Android's view and fragment
    /// manager, which do not run here.</summary>
    public class MvxViewPagerFragmentInfo
    {
        public MvxViewPagerFragmentInfo(string title, string tag, Type fragmentType, MvxViewModelRequest request)
        {
            FragmentType = fragmentType;
            Request = request;
        }

        public Type FragmentType { get; }
        public MvxViewModelRequest Request { get; }
    }

    public class MvxCachingFragmentStatePagerAdapter : PagerAdapter
    {
        private readonly List<MvxViewPagerFragmentInfo> _fragmentInfos;
        private readonly Dictionary<int, Fragment> _fragments = new();

        public MvxCachingFragmentStatePagerAdapter(FragmentManager fragmentManager, List<MvxViewPagerFragmentInfo> fragmentInfos)
        {
            _fragmentInfos = fragmentInfos;
        }

        /// <summary>The fragment of the page at <paramref name="position"/>: made on the first call,
        /// with the view model of the page's instance request, and the same one after.</summary>
        public Fragment GetItem(int position)
        {
            if (_fragments.TryGetValue(position, out var fragment))
                return fragment;

            var fragmentInfo = _fragmentInfos[position];
            fragment = (Fragment)Activator.CreateInstance(fragmentInfo.FragmentType)!;
            if (fragment is MvxFragment mvxFragment && fragmentInfo.Request is MvxViewModelInstanceRequest instanceRequest)
                mvxFragment.ViewModel = instanceRequest.ViewModelInstance;
            _fragments[position] = fragment;
            return fragment;
        }
    }
}
