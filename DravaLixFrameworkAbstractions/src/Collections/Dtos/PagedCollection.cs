using System.Collections.Generic;

namespace DravaLix.Framework.Abstractions.Collections.Dtos
{
    /// <summary>
    /// One page of a longer list.
    /// </summary>
    public class PagedCollection<T>
    {
        public IList<T> Items { get; set; } = new List<T>();

        public int TotalCount { get; set; }
    }
}
