// Stand-in for MvvmCross's Android binding context and its layout inflation with bindings
// (IMvxAndroidBindingContext, MvxAndroidBindingContext, BindingInflate). A view's context binds its
// layout's MvxBind paths to the view's view model. Inflating a layout makes Android views, so it
// throws JavaVmUnavailableException here.
using Android.Views;
using Java.Interop;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace MvvmCross.Platforms.Android.Binding.BindingContext;

/// <summary>Binds the views of an inflated layout to a view model.</summary>
public interface IMvxAndroidBindingContext
{
}

/// <summary>The binding context of an activity or fragment, which binds to the view's view model.</summary>
public class MvxAndroidBindingContext : IMvxAndroidBindingContext
{
    public MvxAndroidBindingContext(IMvxAndroidView view)
    {
    }
}

public static class MvxBindingInflateExtensions
{
    /// <summary>Inflates the layout <paramref name="resourceId"/> and binds its views to the
    /// fragment's view model.</summary>
    public static View BindingInflate(this IMvxFragmentView fragmentView, int resourceId, ViewGroup? viewGroup, bool attachToRoot) =>
        throw JavaVm.Unavailable();

    /// <summary>Inflates the layout <paramref name="resourceId"/> and binds its views to the
    /// context's data context.</summary>
    public static View BindingInflate(this IMvxAndroidBindingContext bindingContext, int resourceId, ViewGroup? viewGroup) =>
        throw JavaVm.Unavailable();
}
