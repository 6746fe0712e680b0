/*
 * Carries a list of EventDateModel items and an integer CurrentPosition, as required by
 * INavigationArgs<EventDateModel>.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Models.DTOs
{
    public class EventDateNavigationDto : INavigationArgs<EventDateModel>
    {
        public int CurrentPosition { get; set; }
        public IList<EventDateModel> Result { get; set; }
    }
}
