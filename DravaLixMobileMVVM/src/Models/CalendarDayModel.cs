using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DravaLix.Mobile.MVVM.Models
{
    /// <summary>
    /// One calendar day: its header text, the short date and the day's events.
    /// </summary>
    public class CalendarDayModel : ObservableCollection<EventDateModel>
    {
        public string Date { get; }

        public string ShortDate { get; }

        public CalendarDayModel(string date, string shortDate, IEnumerable<EventDateModel> events) : base(events)
        {
            Date = date;
            ShortDate = shortDate;
        }
    }
}
