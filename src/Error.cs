/*
 * Error records carrying a type name and description, with implicit conversions from exceptions;
 * the generic form also keeps the exception object typed as T.
 */
using System;

namespace Eltavo.Miscellaneous;

public record Error(string Type, string Description)
{
    /// <include file="Result.xml" path='docs/members[@name="Error"]/Err/*'/>
    public static implicit operator Error(Exception exception) => exception.GetSimpleError();
}

public record Error<T>(string Type, string Description, T Exeption)
    : Error(Type, Description)
    where T : System.Exception
{
    public static implicit operator Error<T>(T exception) => exception.GetError<T>();
}
