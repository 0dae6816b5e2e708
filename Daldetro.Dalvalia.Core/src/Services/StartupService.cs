/*
 * Registers the view model that MvvmCross opens when the app starts.
 */
using Daldetro.Dalvalia.Core.Services.Interfaces;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Core.Services;

public class StartupService : IStartupService
{
    public void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
    {
        // Builds the app-start object now and registers it as the single IMvxAppStart.
        Mvx.IoCProvider.ConstructAndRegisterSingleton<IMvxAppStart, MvxAppStart<TViewModel>>();
    }
}
