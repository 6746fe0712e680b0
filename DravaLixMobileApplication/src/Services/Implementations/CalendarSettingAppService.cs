/*
 * Hands calendar-setting reads, saves and clears straight to the injected repository. The
 * repository's tasks are returned without awaiting, so results and exceptions reach the caller
 * unchanged.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class CalendarSettingAppService : ICalendarSettingAppService
    {
        private readonly ICalendarSettingRepository iCalendarSettingRepository;

        /// <summary>
        /// A null repository fails here, at construction, rather than on the first call.
        /// </summary>
        public CalendarSettingAppService(ICalendarSettingRepository iCalendarSettingRepository)
        {
            this.iCalendarSettingRepository = iCalendarSettingRepository ?? throw new ArgumentNullException(nameof(iCalendarSettingRepository));
        }

        /// <summary>
        /// No caching: every call reads through the repository.
        /// </summary>
        public Task<CalendarSetting> GetAsync()
        {
            return iCalendarSettingRepository.GetAsync();
        }

        public Task SaveAsync(CalendarSetting setting)
        {
            return iCalendarSettingRepository.SaveAsync(setting);
        }

        public Task ClearAsync()
        {
            return iCalendarSettingRepository.ClearAsync();
        }
    }

}
