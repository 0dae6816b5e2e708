/*
 * Runs actions under an ExecutionPolicy. Each Try shows a loading dialog on the main thread, runs
 * the action, and on a thrown exception or a failed Result calls ReportAndShowError, which hides
 * the loader, may beep, picks a user message and may show an alert. Exceptions are caught, so
 * callers learn of failure only through the returned Result, except with the Action overload,
 * which returns nothing. Every finally block hides the loader again.
 */
using Daldetro.Dalvalia.Core.Models;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using Refit;
using LordaVo.Android.Common.Services;
using Daldetro.Dalvalia.Core.Services.Interfaces;

namespace Daldetro.Dalvalia.Core.Helpers;

public static class Execution
{
    /// <summary>
    /// These initializers run once, when the class is first used, so all three services must be
    /// registered in the MvvmCross container before any call into Execution.
    /// </summary>
    static readonly IBeepService _beepService = Mvx.IoCProvider.Resolve<IBeepService>();
    static readonly IThreadService _mainThread = Mvx.IoCProvider.Resolve<IThreadService>();
    static readonly IUserDialogs _userDialogs = Mvx.IoCProvider.Resolve<IUserDialogs>();

    #region Handlers

    static void ShowLoading(bool showLoading)
    {
        if (showLoading)
        {
            // Queued to the main thread and not awaited, so the dialog can appear after the action
            // has already started.
            _mainThread.BeginInvokeOnMainThread(() => { _userDialogs.ShowLoading("Laden"); });
        }
    }

    static async Task ShowError(string errorMessage, bool showError)
    {
        if (showError)
        {
            await _userDialogs.AlertAsync(errorMessage, "Foutmelding");
        }
    }

    static void HideLoading(bool showLoading)
    {
        if (showLoading)
        {
            _mainThread.BeginInvokeOnMainThread(() => { _userDialogs.HideLoading(); });
        }
    }

    static async Task<Result<T>> HandleError<T>(Exception ex, ExecutionPolicy executionPolicy)
    {
        await ReportAndShowError(ex, executionPolicy);
        return Result<T>.FailedResult(ex);
    }

    static async Task<Result> HandleError(Exception ex, ExecutionPolicy executionPolicy)
    {
        await ReportAndShowError(ex, executionPolicy);
        return Result.FailedResult(ex);
    }

    /// <summary>
    /// Returns the same Result unchanged and reports it only when it failed. A failed result with
    /// no exception resolves to a null message.
    /// </summary>
    static async Task<T> HandleError<T>(T result, ExecutionPolicy executionPolicy) where T : Result
    {
        if (!result.Success)
        {
            await ReportAndShowError(result.Exception, executionPolicy);
        }

        return result;
    }

    public static async Task ReportAndShowError(Exception ex, ExecutionPolicy executionPolicy)
    {
        // Hides the loading dialog before any beep or alert. The finally block in Try hides it
        // once more afterwards.
        HideLoading(executionPolicy.ShowLoading);

        if (executionPolicy.BeepOnError)
        {
            _beepService.Beep();
        }

        var errorMessage = ResolveErrorMessage(ex);

        ReportError(ex, errorMessage);

        await ShowError(errorMessage, executionPolicy.ShowError);
    }

    /// <summary>
    /// Checks in this order. Null gives null. A type name starting with Java.Net or Java.IO gives
    /// the connection text. A SocketException as the direct inner exception gives that same text
    /// for HostNotFound and a second connection text for other codes. AuthenticationFailedException
    /// shows its own Message. Anything else gets the generic text. For example, an exception
    /// wrapping a SocketException with ConnectionRefused yields the second text. Only the first
    /// inner exception is inspected.
    /// </summary>
    static string ResolveErrorMessage(Exception ex)
    {
        if (ex == null)
        {
            return null;
        }

        var exceptionFullname = ex.GetType().ToString();

        if (exceptionFullname.StartsWith("Java.Net") || exceptionFullname.StartsWith("Java.IO"))
        {
            return "Het is mislukt om verbinding te maken, controleer uw internetverbinding.";
        }

        if (ex.InnerException != null)
        {
            if (ex.InnerException is System.Net.Sockets.SocketException socketException)
            {
                if (socketException.SocketErrorCode == SocketError.HostNotFound)
                {
                    return "Het is mislukt om verbinding te maken, controleer uw internetverbinding.";
                }

                return "Onverwachte fout tijdens het verbinden, controleer uw internetverbinding.";
            }
        }

        if (ex is AuthenticationFailedException)
        {
            return ex.Message;
        }

        return "Er is een onverwachte fout opgetreden."; // Default message
    }

    public static void ReportError(Exception exception, string message)
    {
        if (exception is not null)
        {
            var extraInfo = new Dictionary<string, string> { { "user_message", message ?? string.Empty } };
            if (exception is ApiException apiException)
            {
                extraInfo.Add("http_reason_phrase", apiException.ReasonPhrase);
                extraInfo.Add("http_content", apiException.Content);
            }
        }
    }
    #endregion

    #region Action

    /// <summary>
    /// Runs a synchronous action. A failure is reported according to the policy and then swallowed,
    /// so the caller gets no sign of it.
    /// </summary>
    public static async Task Try(Action action, ExecutionPolicy executionPolicy)
    {
        try
        {
            ShowLoading(executionPolicy.ShowLoading);

            action();
        }
        catch (Exception ex)
        {
            await HandleError(ex, executionPolicy);
        }
        finally
        {
            HideLoading(executionPolicy.ShowLoading);
        }
    }

    /// <summary>
    /// Returns a plain success Result, or the failed Result built from the caught exception.
    /// </summary>
    public static async Task<Result> Try(Func<Task> action, ExecutionPolicy executionPolicy)
    {
        try
        {
            ShowLoading(executionPolicy.ShowLoading);

            await action();

            return Result.SuccessResult();
        }
        catch (Exception ex)
        {
            return await HandleError(ex, executionPolicy);
        }
        finally
        {
            HideLoading(executionPolicy.ShowLoading);
        }
    }

    /// <summary>
    /// T is whatever the task yields. When that value is a Result at run time, it is treated as an
    /// outcome rather than as data.
    /// </summary>
    public static async Task<Result<T>> Try<T>(Func<Task<T>> action, ExecutionPolicy executionPolicy)
    {
        try
        {
            ShowLoading(executionPolicy.ShowLoading);

            var result = await action();

            if (result is Result taskResult)
            {
                // This method was expecting a result, however we got an already ended task because action has 
                // returned a generic result. everything that's left to do is check if that result was a failed
                // or an successful one. So we wrap that thing back in a new Result<T>, so we can continue with
                // our failed or successful route.

                await HandleError(taskResult, executionPolicy);

                return Result<T>.FromResult(taskResult);
            }

            // A plain value becomes the Data of a successful result.
            return Result<T>.SuccessResult(result);
        }
        catch (Exception ex)
        {
            return await HandleError<T>(ex, executionPolicy);
        }
        finally
        {
            HideLoading(executionPolicy.ShowLoading);
        }
    }

    public static async Task<Result<T>> Try<T>(Func<Task<Result<T>>> action, ExecutionPolicy executionPolicy)
    {
        try
        {
            ShowLoading(executionPolicy.ShowLoading);

            // Returns the action's own Result as is, after reporting it if it failed.
            return await HandleError(await action(), executionPolicy);
        }
        catch (Exception ex)
        {
            return await HandleError<T>(ex, executionPolicy);
        }
        finally
        {
            HideLoading(executionPolicy.ShowLoading);
        }
    }

    /// <summary>
    /// Works like the overload above, but the action runs synchronously, still inside the try, so
    /// its exceptions are caught.
    /// </summary>
    public static async Task<Result<T>> Try<T>(Func<Result<T>> action, ExecutionPolicy executionPolicy)
    {
        try
        {
            ShowLoading(executionPolicy.ShowLoading);

            return await HandleError(action(), executionPolicy);
        }
        catch (Exception ex)
        {
            return await HandleError<T>(ex, executionPolicy);
        }
        finally
        {
            HideLoading(executionPolicy.ShowLoading);
        }
    }

    #endregion
}
