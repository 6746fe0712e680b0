namespace System.Linq
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Enumerable extensions.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Convert enumerable to Observable collection.
        /// </summary>
        /// <returns>The observable collection.</returns>
        /// <param name="source">Source.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            // A new collection is always returned, so callers can bind to it without a null check;
            // changes to it never reach the source.
            var collection = new ObservableCollection<T>();

            // A null source gives an empty collection rather than throwing.
            if (source != null)
                foreach (var item in source)
                    collection.Add(item);

            return collection;
        }

        /// <summary>
        /// Runs the action on every item; a null source does nothing.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, System.Action<T> action)
        {
            if (source == null)
                return;

            foreach (var item in source)
                action(item);
        }
    }
}
