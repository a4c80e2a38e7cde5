/*
 * Null-tolerant iteration helpers: each method returns without calling the action when the
 * collection is null. The ForEachWhere overloads fold the filter and the action into one lambda.
 * The array overload passes it to the array ForEach above, and the list overload to List's own
 * ForEach.
 */
using System;
using System.Collections.Generic;

public static class ArrayExtensions
{
    public static void ForEach<T>(this T[] array, Action<T> action)
    {
        if (array == null)
            return;
        for (var i = 0; i < array.Length; i++)
            action(array[i]);
    }

    public static void ForEach<T, K>(this Dictionary<T, K> dict, Action<KeyValuePair<T, K>> action)
    {
        if (dict == null)
            return;

        foreach (var item in dict)
            action(item);
    }

    public static void ForEachWhere<T>(this T[] array, Func<T, bool> where, Action<T> action)
    {
        if (array == null)
            return;

        // The predicate runs once for each element, in index order, just before the action for
        // that same element.
        array.ForEach(m =>
                          {
                              if (where(m))
                                  action(m);
                          });
    }

    public static void ForEachWhere<T>(this List<T> list, Func<T, bool> where, Action<T> action)
    {
        if (list == null)
            return;

        list.ForEach(m =>
                         {
                             if (where(m))
                                 action(m);
                         });
    }
}
