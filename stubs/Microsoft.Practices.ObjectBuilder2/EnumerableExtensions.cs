// Stand-in for Microsoft.Practices.ObjectBuilder2.EnumerableExtensions (Unity 2), which Unity 5 no
// longer ships: the two sequence helpers the code calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.ObjectBuilder2
{
    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each item, in order.</summary>
        public static void ForEach<TItem>(this IEnumerable<TItem> sequence, Action<TItem> action)
        {
            foreach (var item in sequence)
            {
                action(item);
            }
        }

        /// <summary>The items' strings joined with the separator.</summary>
        public static string JoinStrings<TItem>(this IEnumerable<TItem> sequence, string separator)
        {
            return string.Join(separator, sequence.Select(x => x?.ToString()));
        }
    }
}
