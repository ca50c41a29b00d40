/*
 * Tests Result's success and failure states, and how exceptions become Error and Error<T> through
 * implicit conversion and through the GetSimpleError and GetError extensions.
 */
using System;
using Xunit;

namespace Eltavo.Miscellaneous.Tests;

public class ResultTests
{
    [Fact]
    public void SuccessCarriesNoErrorAndAnErrorBecomesAFailure()
    {
        var success = Result.Success();
        Assert.True(success.IsSuccess);
        Assert.Null(success.Error);

        var error = new Error("Type", "Description");
        Result failure = error;
        Assert.False(failure.IsSuccess);
        Assert.Same(error, failure.Error);
        // Assert.Equal uses Equals, so the implicit conversion and Failure must give equal
        // results.
        Assert.Equal(failure, Result.Failure(error));
    }

    [Fact]
    public void FailureWithoutAnErrorThrows()
    {
        Assert.Throws<ArgumentNullException>(() => Result.Failure(null!));
    }

    [Fact]
    public void SimpleErrorKeepsTheRuntimeTypeNameAndMessage()
    {
        Exception exception = new InvalidOperationException("boom");

        // Type comes from the runtime type, InvalidOperationException, not from the variable's
        // static type Exception.
        Error converted = exception;

        Assert.Equal(new Error("InvalidOperationException", "boom"), converted);
        Assert.Equal(converted, exception.GetSimpleError());
    }

    [Fact]
    public void TypedErrorAlsoKeepsTheException()
    {
        var exception = new FormatException("bad");

        Error<FormatException> converted = exception;

        Assert.Equal("FormatException", converted.Type);
        Assert.Equal("bad", converted.Description);
        // Error<T> holds the very exception object, as Same checks reference identity.
        Assert.Same(exception, converted.Exeption);
        Assert.Same(exception, exception.GetError().Exeption);
    }
}
