using System;
using System.Threading.Tasks;

/// <summary>
/// Runs work on the UI thread; the async form can be awaited until the action finishes.
/// </summary>
public interface IThreadService
{
    void BeginInvokeOnMainThread(Action action);
    Task InvokeOnMainThreadAsync(Action action);
}
