/*
 * Carries a list of SimplePostModel items and an integer CurrentPosition, as required by
 * INavigationArgs<SimplePostModel>.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Models.DTOs
{
    public class PostsModelNavigationDto : INavigationArgs<SimplePostModel>
    {
        public int CurrentPosition { get; set; }
        public IList<SimplePostModel> Result { get; set; }
    }
}
