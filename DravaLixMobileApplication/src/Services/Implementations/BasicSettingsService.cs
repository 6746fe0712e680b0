/*
 * Loads app settings from two REST endpoints and keeps the mapped campaign settings in memory.
 * LoadBasicSettingsAsync refreshes the watchdog flag on every call. It fetches and maps landing
 * settings only while nothing is cached. Until a load or an assignment, Settings returns a freshly
 * built default whose campaign sub-objects are empty.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Contracts;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class BasicSettingsService : IBasicSettingsService
    {
        private readonly IBasicSettingsMapper iBasicSettingsMapper;
        private readonly ILandingSettingsRest iLandingSettingsRest;
        private readonly IBasicSettingsRest iBasicSettingsRest;
        private BasicSettings basicSettings = default;

        public BasicSettingsService(IBasicSettingsMapper iBasicSettingsMapper, ILandingSettingsRest iLandingSettingsRest, IBasicSettingsRest iBasicSettingsRest)
        {
            this.iBasicSettingsRest = iBasicSettingsRest ?? throw new ArgumentNullException(nameof(iBasicSettingsRest));
            this.iBasicSettingsMapper = iBasicSettingsMapper ?? throw new ArgumentNullException(nameof(iBasicSettingsMapper));
            this.iLandingSettingsRest = iLandingSettingsRest ?? throw new ArgumentNullException(nameof(iLandingSettingsRest));
        }

        public BasicSettings Settings
        {
            // The default is not stored, so each read before loading returns a new instance and
            // any changes made to it are lost.
            get => basicSettings ?? GetDefaultSettings();
            set => basicSettings = value;
        }

        public bool IsWatchDogEnabled { get; private set; }

        public async Task LoadBasicSettingsAsync()
        {
            // A null response or a missing flag gives false. This runs before the cache check, so
            // the flag refreshes on every call.
            IsWatchDogEnabled = (await iBasicSettingsRest.BasicSettingsAsync())?.WatchdogEnabled ?? false;

            // Once a value is cached, whether from a load or from the setter, the landing endpoint
            // is not called again.
            if (basicSettings != default)
            {
                return;
            }

            var response = await iLandingSettingsRest.BasicSettingsAsync();
            // If the mapper yields null, the next call fetches again.
            basicSettings = iBasicSettingsMapper.Convert(response);
        }

        private static BasicSettings GetDefaultSettings()
        {
            return new BasicSettings
            {
                Campaign = new CampaignConfig
                {
                    Countdown = new Countdown(),
                    EditorialHighlight = new EditorialHighlight(),
                    Landing = new Landing(),
                    Paywall = new Paywall()
                }
            };
        }
    }
}
