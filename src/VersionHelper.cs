/*
 * Reads an assembly's version as text, returning "notFound" when the assembly name carries no
 * version.
 */
using System;
using System.Reflection;

namespace Eltavo.Miscellaneous;

public static class VersionHelper
{
    public static string GetVersion(Type type) => type.Assembly.GetName()?.Version?.ToString() ?? "notFound";
    public static string GetVersion(Assembly assembly) => assembly.GetName()?.Version?.ToString() ?? "notFound";
    /// <summary>
    /// Resolves the assembly that contains T through the Type overload.
    /// </summary>
    public static string GetVersion<T>() => GetVersion(typeof(T));
}
