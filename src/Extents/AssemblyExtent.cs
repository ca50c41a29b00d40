/*
 * Reflection helpers that tolerate failure: type enumeration survives partial load errors, and
 * generic type construction returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Eltavo.Miscellaneous.Extents;

public static class AssemblyExtent
{
    public static IEnumerable<Type> GetLoadableTypes(this Assembly assembly)
    {
        if (assembly == null) throw new ArgumentNullException(nameof(assembly));
        
        try
        {
            return assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            // Types that failed to load appear as null entries in the exception's array, so only
            // the loaded ones are returned.
            return e.Types.Where(t => t != null)!;
        }
    }
    
    public static Type? TryMakeGenericType(this Type type, params Type[] arguments)
    {
        try
        {
            return type.MakeGenericType(arguments);
        }
        catch
        {
            // Any exception, such as arguments that break constraints or a wrong argument count,
            // maps to null.
            return null;
        }
    }
}
