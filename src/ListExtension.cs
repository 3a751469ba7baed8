/*
 * Returns a new list with the items in random order and leaves the source untouched.
 */
namespace ZALVOTRO.Shared
{
    public static class ListExtension
    {
        public static List<T> Shuffle<T>(this List<T> list)
        {
            // A fresh Random is made per call, and OrderBy computes each element's key once, so
            // every item gets one random sort key; empty input gives an empty list.
            Random rng = new Random();
            return list.OrderBy(a => rng.Next()).ToList();
        }
        public static List<T> Shuffle<T>(this IEnumerable<T> list)
        {
            Random rng = new Random();
            return list.OrderBy(a => rng.Next()).ToList();
        }
        public static List<T> Shuffle<T>(this ICollection<T> list)
        {
            Random rng = new Random();
            return list.OrderBy(a => rng.Next()).ToList();
        }
    }
}
