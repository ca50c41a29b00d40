/*
 * HashSet helpers that add several elements at once; duplicates are skipped without error because
 * each element goes through HashSet.Add.
 */
using System.Collections.Generic;

namespace Eltavo.Miscellaneous.Extents;

public static class EnumerableExtent
{
    public static void Add<T>(this HashSet<T> set, params T[] elements) => set.AddRange(elements);
        
    public static void AddRange<T>(this HashSet<T> set, IEnumerable<T> elements)
    {
        foreach (var element in elements) set.Add(element);
    }
}
