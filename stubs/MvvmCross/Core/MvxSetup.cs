// Stand-in for MvvmCross (core): the registrations that MvvmCross's setup makes before the app
// starts, for a host or a test to call after MvxIoCProvider.Initialize().
using MvvmCross.Navigation;
using MvvmCross.Plugin;

namespace MvvmCross.Core;

public class MvxSetup
{
    /// <summary>Registers IMvxNavigationService and IMvxPluginManager as singletons.</summary>
    public static void RegisterDefaults()
    {
        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxNavigationService, MvxNavigationService>();
        Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxPluginManager, MvxPluginManager>();
    }
}
