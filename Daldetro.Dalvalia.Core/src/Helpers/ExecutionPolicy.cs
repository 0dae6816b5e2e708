/*
 * Immutable set of three switches read by Execution: show a loading dialog, show an error alert,
 * and beep on error.
 */
namespace Daldetro.Dalvalia.Core.Helpers;

public class ExecutionPolicy
{
    /// <summary>
    /// Builds a new all-off instance on each access, while the named policies below are shared
    /// instances. Constructor arguments go showLoading, showError, beepOnError, so
    /// ShowLoadingBeepOnErrorPolicy shows the loader and beeps but shows no alert.
    /// </summary>
    public static ExecutionPolicy Default => new ExecutionPolicy(false, false, false);

    public static ExecutionPolicy ShowLoadingPolicy = new ExecutionPolicy(true, false, false);
    public static ExecutionPolicy ShowLoadingBeepOnErrorPolicy = new ExecutionPolicy(true, false, true);
    public static ExecutionPolicy ShowLoadingShowAndBeepOnErrorPolicy = new ExecutionPolicy(true, true, true);

    public ExecutionPolicy(bool showLoading, bool showError, bool beepOnError)
    {
        ShowLoading = showLoading;
        ShowError = showError;
        BeepOnError = beepOnError;
    }

    public bool ShowLoading { get; }
    public bool ShowError { get; }
    public bool BeepOnError { get; }
}
