// Stand-in for MvvmCross (core): navigation. The service builds the view model, runs
// Prepare / Initialize / Start and hands the showing and closing to the presenter that the
// platform registers as IMvxViewPresenter. The generic Navigate<...> forms are the core's own
// extension methods (Helpers/NavigationServiceExtensions.cs).
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation;

public interface IMvxNavigationService
{
    Task<bool> Navigate(Type viewModelType, IMvxBundle? presentationBundle = null, CancellationToken cancellationToken = default);
    Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle? presentationBundle = null, CancellationToken cancellationToken = default);
    Task<bool> Close(IMvxViewModel viewModel);
}

public partial class MvxNavigationService : IMvxNavigationService
{
    /// <summary>Builds the view model by constructor injection, then as for an instance.</summary>
    public async Task<bool> Navigate(Type viewModelType, IMvxBundle? presentationBundle = null, CancellationToken cancellationToken = default)
    {
        var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
        return await Navigate(viewModel, presentationBundle, cancellationToken);
    }

    /// <summary>Prepare, Initialize (its task kept in InitializeTask; the screen shows while it
    /// runs, as on a device), Start, then the presenter's Show.</summary>
    public async Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle? presentationBundle = null, CancellationToken cancellationToken = default)
    {
        viewModel.Prepare();
        viewModel.InitializeTask = StartInitialize(viewModel);
        viewModel.Start();
        if (cancellationToken.IsCancellationRequested)
            return false;
        return await Presenter.Show(new MvxViewModelInstanceRequest(viewModel, presentationBundle));
    }

    public Task<bool> Close(IMvxViewModel viewModel) => Presenter.Close(viewModel);

    private static IMvxViewPresenter Presenter =>
        Mvx.IoCProvider.TryResolve<IMvxViewPresenter>(out var presenter)
            ? presenter
            : throw new InvalidOperationException("No IMvxViewPresenter is registered: the platform registers one");

    private static Task StartInitialize(IMvxViewModel viewModel)
    {
        try { return viewModel.Initialize() ?? Task.CompletedTask; }
        catch (Exception e) { return Task.FromException(e); }
    }
}
