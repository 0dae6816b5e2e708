// Stand-in for AndroidX's ViewPager (androidx.viewpager.widget.ViewPager and PagerAdapter): a view
// that shows one page of its adapter at a time. The pager lives in Android's view system: each call
// on it throws JavaVmUnavailableException.
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace AndroidX.ViewPager.Widget;

public class ViewPager : ViewGroup
{
    protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public PagerAdapter? Adapter
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    /// <summary>The position of the page shown.</summary>
    public int CurrentItem => throw JavaVm.Unavailable();

    public void SetCurrentItem(int item, bool smoothScroll) => throw JavaVm.Unavailable();
}

/// <summary>Hands the pager its pages.</summary>
public abstract class PagerAdapter : Java.Lang.Object
{
}
