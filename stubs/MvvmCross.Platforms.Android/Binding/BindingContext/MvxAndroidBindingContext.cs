// Stand-in for MvvmCross's Android binding context and its layout inflation with bindings
// (IMvxAndroidBindingContext, BindingInflate). Inflating a layout makes Android views, so it throws
// JavaVmUnavailableException here.
using Android.Views;
using Java.Interop;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace MvvmCross.Platforms.Android.Binding.BindingContext;

/// <summary>Binds the views of an inflated layout to a view model.</summary>
public interface IMvxAndroidBindingContext
{
}

public static class MvxBindingInflateExtensions
{
    /// <summary>Inflates the layout <paramref name="resourceId"/> and binds its views to the
    /// fragment's view model.</summary>
    public static View BindingInflate(this IMvxFragmentView fragmentView, int resourceId, ViewGroup? viewGroup, bool attachToRoot) =>
        throw JavaVm.Unavailable();
}
