/*
 * Loads, saves and clears the stored CalendarSetting, each asynchronously.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface ICalendarSettingAppService
    {
        Task<CalendarSetting> GetAsync();
        Task SaveAsync(CalendarSetting setting);
        Task ClearAsync();
    }
}
