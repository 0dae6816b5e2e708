/*
 * Chooses how log-off proceeds: when the cache still holds order items it first navigates to a
 * confirmation screen, otherwise it logs off at once.
 */
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Daldetro.Dalvalia.Core.ViewModels.Main
{
    public class MainViewModel : BaseViewModel
    {
        public override string Title => "MainViewModel";

        public async Task PerformLogOff()
        {
            if (CacheService.HasOrderItems())
                await NavigationService.Navigate<Account.LogOffConfirmationViewModel>();
            else
                await LogOff();
        }
    }
}
