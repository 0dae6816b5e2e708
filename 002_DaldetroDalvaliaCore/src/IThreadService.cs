using Microsoft.Maui.ApplicationModel;

/// <summary>
/// Wraps the MAUI main-thread helpers behind an interface so view models can marshal UI work
/// without calling the static class directly.
/// </summary>
public interface IThreadService
{
    void BeginInvokeOnMainThread(Action action);
    Task InvokeOnMainThreadAsync(Action action);
}

public class ThreadService : IThreadService
{
    public void BeginInvokeOnMainThread(Action action)
    {
        MainThread.BeginInvokeOnMainThread(action);
    }

    public Task InvokeOnMainThreadAsync(Action action)
    {
        return MainThread.InvokeOnMainThreadAsync(action);
    }
}
