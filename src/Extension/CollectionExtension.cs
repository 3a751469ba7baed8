/*
 * List and span helpers: span access to a list's storage, predicate scans over spans, and merging
 * nested lists into one distinct list.
 */
using System.Runtime.InteropServices;

namespace ZALVOTRO.Shared.Extension;

public static class CollectionExtension
{
    public static bool Any<T>(this List<T> list) =>
        list.Count != 0;

    public static Span<T> SpanLoop<T>(this List<T> list) =>
        CollectionsMarshal.AsSpan(list);

    /// <summary>
    /// Chains Union lazily and materializes once, keeping first-occurrence order: [[1,2],[2,3]]
    /// gives [1,2,3], and a null or empty outer list gives an empty list.
    /// </summary>
    public static List<T> MergeDistinct<T>(this List<List<T>> list)
    {
        IEnumerable<T> result = [];
        if (list is not null && list.Any())
        {
            foreach (List<T> item in list.SpanLoop())
                result = result.Union(item);
        }
        return [.. result];
    }

    public static bool Exists<T>(this Span<T> span, Predicate<T> match)
    {
        foreach (T item in span)
            if (match(item))
                return true;
        return false;
    }

    public static int Count<T>(this Span<T> span, Predicate<T> match)
    {
        int result = 0;
        foreach (T item in span)
            if (match(item))
                ++result;
        return result;
    }
}
