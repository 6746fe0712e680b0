using System.Collections.Generic;

namespace System.Linq
{
    /// <summary>
    /// Helpers over sequences, visible wherever System.Linq is imported.
    /// </summary>
    public static class EnumerableIsNullOrEmptyExtensions
    {
        /// <summary>
        /// True for null or a sequence without items.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source == null || !source.Any();
    }
}
