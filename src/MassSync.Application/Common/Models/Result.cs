/*
 * Carries an operation's outcome as a success flag with an optional error message, and Result<T>
 * adds a value. The constructors are protected or internal, so other assemblies create instances
 * through the static Success and Failure factories.
 */
namespace MassSync.Application.Common.Models;

public class Result
{
    public bool IsSuccess { get; }
    public string? Error { get; }
    public bool IsFailure => !IsSuccess;

    protected Result(bool isSuccess, string? error)
    {
        IsSuccess = isSuccess;
        Error = error;
    }

    public static Result Success() => new(true, null);
    public static Result Failure(string error) => new(false, error);
    public static Result<T> Success<T>(T value) => new(value, true, null);
    /// <summary>
    /// A failure leaves Value at default, which is null for reference types and zero for numbers.
    /// </summary>
    public static Result<T> Failure<T>(string error) => new(default, false, error);
}

public class Result<T> : Result
{
    public T? Value { get; }

    internal Result(T? value, bool isSuccess, string? error) : base(isSuccess, error)
    {
        Value = value;
    }
}
