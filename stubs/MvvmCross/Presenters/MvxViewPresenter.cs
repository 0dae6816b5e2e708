// Stand-in for MvvmCross (core): the presenter that the platform registers, which shows and
// closes views, and the order of the view lifecycle calls that a presenter makes.
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters;

public interface IMvxViewPresenter
{
    /// <summary>Shows the view for the request (an <see cref="MvxViewModelInstanceRequest"/> when
    /// it comes from the navigation service); its PresentationValues come from the bundle.</summary>
    Task<bool> Show(MvxViewModelRequest request);
    /// <summary>Closes the view of <paramref name="viewModel"/>.</summary>
    Task<bool> Close(IMvxViewModel viewModel);
}

/// <summary>The view lifecycle calls in their order, for presenters to share.</summary>
public static class MvxViewLifecycle
{
    /// <summary>A view comes on screen: ViewCreated (when <paramref name="created"/>), then
    /// ViewAppearing, ViewAppeared.</summary>
    public static void Appear(IMvxViewModel viewModel, bool created)
    {
        if (created) viewModel.ViewCreated();
        viewModel.ViewAppearing();
        viewModel.ViewAppeared();
    }

    /// <summary>A view leaves the screen: ViewDisappearing, ViewDisappeared, then
    /// ViewDestroy(true) when <paramref name="destroyed"/> (the view is finished).</summary>
    public static void Disappear(IMvxViewModel viewModel, bool destroyed)
    {
        viewModel.ViewDisappearing();
        viewModel.ViewDisappeared();
        if (destroyed) viewModel.ViewDestroy(viewFinishing: true);
    }
}
