/*
 * Success-or-failure outcome that holds an Error only on failure; the protected constructor leaves
 * Success and Failure as the public ways to create one.
 */
using System;

namespace Eltavo.Miscellaneous;

public record Result
{
    public bool IsSuccess { get; }
    public Error? Error { get; }
    
    protected Result(bool isSuccess, Error? error)
    {
        IsSuccess = isSuccess;
        Error = error;
    }

    public static Result Success() => new(true, null);

    public static Result Failure(Error error)
    {
        if (error is null) throw new ArgumentNullException(nameof(error));
        
        return new(false, error);
    }

    /// <summary>
    /// Lets an Error be returned where a Result is expected; a null Error throws through Failure.
    /// </summary>
    public static implicit operator Result(Error error) => Failure(error);
}
