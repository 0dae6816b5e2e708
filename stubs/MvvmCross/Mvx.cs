// Stand-in for MvvmCross (core): the static entry point to the app's IoC container.
using MvvmCross.Base;
using MvvmCross.IoC;

namespace MvvmCross;

public static class Mvx
{
    /// <summary>The container set by <see cref="MvxIoCProvider.Initialize"/>; the same object as
    /// <see cref="MvxIoCProvider.Instance"/> and <c>MvxSingleton&lt;IMvxIoCProvider&gt;.Instance</c>.</summary>
    public static IMvxIoCProvider IoCProvider => MvxSingleton<IMvxIoCProvider>.Instance;
}
