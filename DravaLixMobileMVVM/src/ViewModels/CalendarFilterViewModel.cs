/*
 * Loads the user's saved calendar setting, builds one tickable row for each configured country
 * plus three impact-level switches, and on confirm turns the ticked state into a setting through
 * the calendar filter mapper. currentSetting keeps the stored setting between InitializeDataAsync
 * and OnConfirmTappedAsync, so confirm compares against what was loaded or last saved. The list of
 * countries comes from application options, and the user's setting only decides which rows start
 * ticked. Clear-all and flag taps change the screen state only; nothing is stored until confirm.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.ViewModels.Base.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// Calendar filter: the countries and impact levels of the events shown. Confirming saves the
    /// choice as the user's calendar setting and tells the calendar tabs to reload.
    /// </summary>
    public class CalendarFilterViewModel : FilterViewModelBase
    {
        /// <summary>
        /// Read through CurrentValue on each load, so a changed country list in options shows up
        /// the next time the screen initializes.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly IUserManager iUserManager;
        private readonly ICountryFilterMapper iCountryFilterMapper;
        private readonly ICalendarFilterMapper iCalendarFilterMapper;
        /// <summary>
        /// Decides on confirm whether the new setting differs from currentSetting; only then is it
        /// saved and announced.
        /// </summary>
        private readonly IEqualityComparer<CalendarSetting> iCalendarSettingComparer;
        /// <summary>
        /// Used once, after a save, to publish a message that carries no data.
        /// </summary>
        private readonly IPubSub<CalendarFilterUpdatedMessage> iPubSubCalendarFilterUpdated;

        private ObservableCollection<CountryFilteredModel> countries;
        private bool volatilityMinSelected;
        private bool volatilityMedSelected;
        private bool volatilityHighSelected;
        /// <summary>
        /// The setting from the user store, or null when the load failed or returned nothing; it is
        /// replaced by each setting this screen saves.
        /// </summary>
        private CalendarSetting currentSetting;
        private DelegateCommand clearAllTappedCommand;
        private DelegateCommand<IEnumerable<ISelectableItem>> confirmTappedCommand;
        private DelegateCommand<CountryFilteredModel> flagTappedCommand;

        public ObservableCollection<CountryFilteredModel> Countries
        {
            get => countries;
            set => ChangePropertyValue(ref countries, value);
        }

        public bool VolatilityMinSelected
        {
            get => volatilityMinSelected;
            set => ChangePropertyValue(ref volatilityMinSelected, value);
        }

        public bool VolatilityMedSelected
        {
            get => volatilityMedSelected;
            set => ChangePropertyValue(ref volatilityMedSelected, value);
        }

        public bool VolatilityHighSelected
        {
            get => volatilityHighSelected;
            set => ChangePropertyValue(ref volatilityHighSelected, value);
        }

        public override ICommand ClearAllTappedCommand => clearAllTappedCommand;

        public override ICommand ConfirmTappedCommand => confirmTappedCommand;

        public ICommand FlagTappedCommand => flagTappedCommand;

        public CalendarFilterViewModel(INavigationService iNavigationService,
                                       ILogger<CalendarFilterViewModel> iLogger,
                                       ITaskHelperFactory taskHelperFactory,
                                       IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                       IUserManager iUserManager,
                                       ICountryFilterMapper iCountryFilterMapper,
                                       ICalendarFilterMapper iCalendarFilterMapper,
                                       IEqualityComparer<CalendarSetting> iCalendarSettingComparer,
                                       IPubSub<CalendarFilterUpdatedMessage> iPubSubCalendarFilterUpdated)
            : base(iNavigationService, iLogger, taskHelperFactory)
        {
            // Every dependency is required, so a missing one throws here at construction and not
            // on first use.
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iCountryFilterMapper = iCountryFilterMapper ?? throw new ArgumentNullException(nameof(iCountryFilterMapper));
            this.iCalendarFilterMapper = iCalendarFilterMapper ?? throw new ArgumentNullException(nameof(iCalendarFilterMapper));
            this.iCalendarSettingComparer = iCalendarSettingComparer ?? throw new ArgumentNullException(nameof(iCalendarSettingComparer));
            this.iPubSubCalendarFilterUpdated = iPubSubCalendarFilterUpdated ?? throw new ArgumentNullException(nameof(iPubSubCalendarFilterUpdated));

            Title = AppResources.Filter;

            // The commands are created once, so the public command properties never change after
            // construction.
            clearAllTappedCommand = new DelegateCommand(OnClearAllTapped);
            confirmTappedCommand = new DelegateCommand<IEnumerable<ISelectableItem>>(async (items) => await OnConfirmTappedAsync(items));
            flagTappedCommand = new DelegateCommand<CountryFilteredModel>(OnFlagTapped);
        }

        /// <summary>
        /// The parameter holds the default country codes, used while the user has no saved
        /// setting. Every impact level starts ticked when none was saved.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Loaded through a task helper without an internet check, so a failure comes back as
            // an unsuccessful result, handled below.
            var result = await TaskHelperFactory
                .Create(iLogger)
                .TryExecuteAsync(() => iUserManager.GetCalendarSettingAsync());

            // A failed load counts the same as having no saved setting.
            currentSetting = result.IsSuccess ? result.Value : null;

            // Country selection falls back in order: the saved countries, then the navigation
            // parameter if it is a string sequence, then none. Example: with no saved setting and
            // a parameter of [US, GB], only the US and GB rows start ticked. A saved but empty
            // country list still wins over the parameter, so no row is ticked.
            var selectedCountries = currentSetting?.Countries ?? parameter as IEnumerable<string> ?? Enumerable.Empty<string>();
            var volatilities = currentSetting?.Volatilities;

            // Rows follow the configured order and cover only configured countries. A saved code
            // that is missing from options gets no row, so it also drops out of the next saved
            // setting.
            Countries = (iApplicationOptions.CurrentValue.CalendarCountries ?? Enumerable.Empty<CalendarCountry>())
                .Select(x => iCountryFilterMapper.Convert(x.Code, selectedCountries))
                .ToObservableCollection();

            // A null saved list, meaning no setting, ticks every level, while a saved empty list
            // leaves all three unticked.
            VolatilityMinSelected = volatilities?.Contains(Volatility.Low) ?? true;
            VolatilityMedSelected = volatilities?.Contains(Volatility.Med) ?? true;
            VolatilityHighSelected = volatilities?.Contains(Volatility.High) ?? true;

            // Marked loaded and returns true whether or not the stored setting could be read.
            IsLoaded = true;
            return true;
        }

        private void OnFlagTapped(CountryFilteredModel country)
        {
            // A null tap is ignored; otherwise the row's tick flips.
            if (country != null)
                country.IsSelected = !country.IsSelected;
        }

        private void OnClearAllTapped()
        {
            // A null Countries list is treated as empty.
            foreach (var country in Countries ?? Enumerable.Empty<CountryFilteredModel>())
                country.IsSelected = false;

            VolatilityMinSelected = false;
            VolatilityMedSelected = false;
            VolatilityHighSelected = false;
        }

        /// <summary>
        /// Saves the setting only when it differs from the stored one; the calendar tabs reload
        /// on their next appearance.
        /// </summary>
        protected override async Task OnConfirmTappedAsync(IEnumerable<ISelectableItem> items)
        {
            // OfType keeps only country rows from the view's items and drops other selectable
            // types and nulls. When the view passes null, the bound Countries are used instead,
            // and the mapper then keeps the ticked codes. Example: FR ticked, DE not, and only
            // High ticked give Countries [FR] and Volatilities [High].
            var setting = iCalendarFilterMapper.Convert(new CalendarFilterDto
            {
                Volatilities = GetSelectedVolatilities(),
                SelectedCountries = items?.OfType<CountryFilteredModel>() ?? Countries
            });

            // An unchanged setting skips both the save and the message, but the screen still goes
            // back.
            if (!iCalendarSettingComparer.Equals(setting, currentSetting))
            {
                // If the save throws, currentSetting is not updated, no message is sent and the
                // screen does not go back.
                await iUserManager.SaveCalendarSettingAsync(setting);
                // Updated only after a save succeeds, so a later confirm on this instance compares
                // against what is stored.
                currentSetting = setting;
                iPubSubCalendarFilterUpdated.Pub(new CalendarFilterUpdatedMessage());
            }

            // Hands the ticked codes to the previous screen's OnReturnFromView whether or not
            // anything was saved. They are null when neither items nor Countries were available.
            await iNavigationService.GoBackAsync(setting.Countries);
        }

        private IEnumerable<Volatility> GetSelectedVolatilities()
        {
            // Built fresh on each call in the fixed order Low, Med, High, so the list order does
            // not depend on the order the user ticked them.
            var volatilities = new List<Volatility>();

            if (VolatilityMinSelected) volatilities.Add(Volatility.Low);
            if (VolatilityMedSelected) volatilities.Add(Volatility.Med);
            if (VolatilityHighSelected) volatilities.Add(Volatility.High);

            return volatilities;
        }
    }
}
