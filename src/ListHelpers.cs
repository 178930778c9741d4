/*
 * Extends List so callers get its first element, or the element type's default when the list is
 * empty.
 */
using System;
using System.Collections.Generic;

internal static class ListHelpers
{
    internal static T FirstOrDefaultOf<T>(this List<T> list)
    {
        if (list == null)
        {
            throw new ArgumentNullException();
        }
        if (list.Count > 0)
        {
            return list[0];
        }
        // For an empty list this is null for reference types and 0 for int.
        return default(T);
    }
}
