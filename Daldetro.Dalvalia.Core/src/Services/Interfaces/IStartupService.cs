/*
 * Registers the MvvmCross view model the app starts on, chosen by type parameter.
 */
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Core.Services.Interfaces;

public interface IStartupService
{
    void RegisterAppStart<TViewModel>()
        where TViewModel : IMvxViewModel;
}
