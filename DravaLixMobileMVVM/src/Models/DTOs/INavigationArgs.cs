using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Models.DTOs
{
    /// <summary>
    /// Arguments of a detail carousel: the list to swipe through and the position to open.
    /// </summary>
    public interface INavigationArgs<TModel>
    {
        int CurrentPosition { get; set; }
        IList<TModel> Result { get; set; }
    }
}
