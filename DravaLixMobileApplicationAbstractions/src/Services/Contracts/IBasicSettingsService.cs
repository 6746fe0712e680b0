using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IBasicSettingsService
    {
        /// <summary>
        /// Settings filled in by LoadBasicSettingsAsync.
        /// </summary>
        BasicSettings Settings { get; set; }

        /// <summary>
        /// The server's watchdog switch, read by LoadBasicSettingsAsync.
        /// </summary>
        bool IsWatchDogEnabled { get; }

        Task LoadBasicSettingsAsync();
    }
}
