/*
 * Turns the filter screen's choices into the calendar setting stored for the user: the chosen
 * impact levels and the codes of ticked countries.
 */
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class CalendarFilterMapper : ICalendarFilterMapper
    {
        /// <summary>
        /// Keeps only the ticked countries, by code.
        /// </summary>
        public CalendarSetting Convert(CalendarFilterDto source)
        {
            if (source == null) {
                return null;
            }

            // Each list is copied with ToList, and a null source list stays null rather than
            // becoming empty. Example: FR ticked and DE unticked give Countries = [FR].
            var destination = new CalendarSetting() {
                Volatilities        = source.Volatilities?.ToList(),
                Countries           = source.SelectedCountries?.Where(x => x.IsSelected).Select(x => x.Code).ToList()
            };

            return destination;
        }
    }
}
