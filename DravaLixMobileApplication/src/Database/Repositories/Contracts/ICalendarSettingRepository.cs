/*
 * Reads, saves and clears the locally stored calendar settings, handled as one CalendarSetting
 * object.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Repositories.Contracts
{
    public interface ICalendarSettingRepository
    {
        Task<CalendarSetting> GetAsync();
        Task SaveAsync(CalendarSetting setting);
        Task ClearAsync();
    }
}
