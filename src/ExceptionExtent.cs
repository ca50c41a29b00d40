/*
 * Turns exceptions into Error values, using the runtime type name as Type and Message as
 * Description.
 */
using System;

namespace Eltavo.Miscellaneous;

public static class ExceptionExtent
{
    public static Error GetSimpleError(this Exception e) => new Error(e.GetType().Name, e.Message); 
    public static Error<T> GetError<T>(this T e) where T : Exception => new(e.GetType().Name, e.Message, e);
}
