/*
 * Treats two posts as equal when their Guid Ids match. Two null posts are equal, and a null post
 * never equals a non-null one.
 */
using DravaLix.Mobile.MVVM.Models;
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Comparers
{
    public class PostComparer : IEqualityComparer<SimplePostModel>
    {
        public bool Equals(SimplePostModel x, SimplePostModel y) => x?.Id == y?.Id;

        public int GetHashCode(SimplePostModel obj) => obj.Id.GetHashCode();
    }
}
