// Stand-in for the collection extensions of Masuit.Tools: AddRange adds the items one at a time to
// the same collection.
namespace Masuit.Tools;

public static class IEnumerableExtensions
{
    public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
    {
        foreach (var item in items)
            collection.Add(item);
    }
}
