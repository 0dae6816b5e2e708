/*
 * Outcome objects returned by operations such as Execution.Try. Result records success, an
 * optional message and an optional exception, and Result<T> adds Data. The static factories build
 * instances and decide how null messages are filled in. Because the Exception setter is protected,
 * only these factories and subclasses set it.
 */
using System;

namespace Daldetro.Dalvalia.Core.Models;

public class Result
{
    /// <summary>
    /// The result of the operation or procedure. True if the operation or procedure succeed.
    /// </summary>
    public bool Success { get; set; }

    /// <summary>
    /// The error message of the operation or procedure,
    /// will return null if nothing has been set.
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// The exception raised while invoking the method, will return null if nothing has been set.
    /// </summary>
    public Exception Exception { get; protected set; }

    public static Result FromResult(Result from)
    {
        return new Result
        {
            Success = from.Success,
            Exception = from.Exception,
            Message = from.Message
        };
    }

    /// <summary>
    /// A success message may stay null, whereas the failure factories that take a string or an
    /// exception replace a null message with an empty string.
    /// </summary>
    public static Result SuccessResult(string message = null)
    {
        return new Result { Success = true, Message = message };
    }

    public static Result FailedResult(string message)
    {
        return new Result { Success = false, Message = message ?? string.Empty };
    }

    /// <summary>
    /// Keeps the base result's exception. The message given here replaces the base message only
    /// when it isn't null.
    /// </summary>
    public static Result FailedResult(Result baseResult, string message = null)
    {
        return new Result
        { Success = false, Exception = baseResult.Exception, Message = message ?? baseResult.Message };
    }

    public static Result FailedResult(Exception ex = null)
    {
        return new Result { Success = false, Exception = ex, Message = ex?.Message ?? string.Empty };
    }

    /// <summary>
    /// Takes only the ApiResult's message. A null ApiResult gives an empty message.
    /// </summary>
    public static Result FailedResult<T>(ApiResult<T> apiResult)
    {
        return new Result { Success = false, Message = apiResult?.Message ?? string.Empty };
    }
}

public class Result<T> : Result
{
    /// <summary>
    /// The output of the successful ended task
    /// </summary>
    public T Data { get; protected set; }

    /// <summary>
    /// Copies the outcome without Data, so Data keeps its default value. The overload below also
    /// attaches data.
    /// </summary>
    public new static Result<T> FromResult(Result from)
    {
        return new Result<T>
        {
            Success = from.Success,
            Exception = from.Exception,
            Message = from.Message
        };
    }

    public static Result<T> FromResult(Result from, T data)
    {
        return new Result<T>
        {
            Data = data,
            Success = from.Success,
            Exception = from.Exception,
            Message = from.Message
        };
    }

    public new static Result<T> SuccessResult(string message = null)
    {
        return new Result<T> { Success = true, Message = message };
    }

    public static Result<T> SuccessResult(T data, string message = null)
    {
        return new Result<T> { Success = true, Data = data, Message = message };
    }

    public new static Result<T> FailedResult(string message)
    {
        return new Result<T> { Success = false, Message = message ?? string.Empty };
    }

    public new static Result<T> FailedResult(Exception ex = null)
    {
        return new Result<T> { Success = false, Exception = ex, Message = ex?.Message ?? string.Empty };
    }

    public static Result<T> FailedResult<T2>(ApiResult<T2> apiResult)
    {
        return new Result<T> { Success = false, Message = apiResult?.Message ?? string.Empty };
    }

    /// <summary>
    /// A one-argument call with a Result picks this overload over the one below, because C# prefers
    /// the candidate that needs no default argument. This overload also accepts a null result.
    /// </summary>
    public new static Result<T> FailedResult(Result result)
    {
        return new Result<T>
        { Success = false, Message = result?.Message ?? string.Empty, Exception = result?.Exception };
    }

    public static Result<T> FailedResult(Result baseResult, string message = null)
    {
        return new Result<T>
        { Success = false, Exception = baseResult.Exception, Message = message ?? baseResult.Message };
    }
}
