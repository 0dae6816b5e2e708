// Stand-in for MvvmCross (core): the navigation service's constructor that takes the view model
// loader, the presenter and the container, as the Android head's linker list names it. This
// service builds view models and finds the presenter through Mvx.IoCProvider whichever constructor
// made it; the container never injects a loader, so it keeps building the service without one.
using MvvmCross.IoC;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation;

public partial class MvxNavigationService
{
    public MvxNavigationService()
    {
    }

    public MvxNavigationService(IMvxViewModelLoader viewModelLoader, IMvxViewPresenter? viewPresenter, IMvxIoCProvider iocProvider)
        : this()
    {
    }
}
