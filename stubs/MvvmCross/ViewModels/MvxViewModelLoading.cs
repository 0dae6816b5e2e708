// Stand-in for MvvmCross (core): the types that the Android head's linker list names so that a
// trimmer keeps them: the view model loader, the view type finder, the empty view model, and the
// app start's constructor that also takes the application. View models are built and views found
// by the IoC container and the platform's presenter here, so these hold no logic of their own.
using System.Reflection;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels;

/// <summary>Builds a view model for a request.</summary>
public interface IMvxViewModelLoader
{
}

/// <summary>Finds the view type that shows a view model type, among the view assemblies.</summary>
public class MvxViewModelViewTypeFinder
{
    public MvxViewModelViewTypeFinder(IEnumerable<Assembly>? viewAssemblies, IEnumerable<Assembly>? viewModelAssemblies)
    {
    }
}

/// <summary>A view model with nothing to show.</summary>
public class MvxNullViewModel : MvxViewModel
{
}

public partial class MvxAppStart<TViewModel>
{
    public MvxAppStart(MvxApplication? application, IMvxNavigationService navigationService)
        : this(navigationService)
    {
    }
}
