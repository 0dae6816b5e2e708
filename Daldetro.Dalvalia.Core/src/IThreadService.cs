using System;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

/// <summary>
/// Wraps the MAUI main-thread helpers behind an interface so view models can marshal UI work
/// without calling the static class directly.
/// Runs work on the UI thread; the async form can be awaited until the action finishes.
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
