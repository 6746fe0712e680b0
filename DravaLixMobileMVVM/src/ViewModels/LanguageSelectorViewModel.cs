/*
 * Lets the user pick the app language from the configured supported languages and hands the choice
 * back to the previous page. Initialization records the current culture, then builds one list
 * entry per supported language with translated names, ticking the current one. Tapping an entry
 * makes it the only selected one and stores its culture code in SelectedCulture. Confirm navigates
 * back passing a culture string, while cancel navigates back with no parameter.
 */
using System;
using System.Windows.Input;
using System.Collections.ObjectModel;
using DravaLix.Framework.Abstractions.Exceptions;
using DravaLix.Framework.Abstractions.Localization.Options;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class LanguageSelectorViewModel : ViewModelBase
    {
        #region Attributes
        private readonly INavigationService iNavigationService;
        private readonly ILocalization iLocalization;
        private readonly IOptionsMonitor<LocalizationOptions> iLocalizationOptions;
        private readonly IAppResourceService iAppResourceService;

        #endregion

        #region Properties
        private ObservableCollection<LanguageSelectorModel> appLanguages;
        public ObservableCollection<LanguageSelectorModel> AppLanguages
        {
            get => appLanguages;
            set => ChangePropertyValue(ref appLanguages, value);
        }

        public ICommand LanguageTappedCommand => languageTappedCommand;
        public ICommand ConfirmCommand => confirmCommand;
        public ICommand CancelCommand => cancelCommand;

        #endregion

        #region Constructor
        public LanguageSelectorViewModel(
            ILogger<LanguageSelectorViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            ILocalization iLocalization,
            IOptionsMonitor<LocalizationOptions> iLocalizationOptions,
            IAppResourceService iAppResourceService)
       : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iLocalizationOptions = iLocalizationOptions ?? throw new ArgumentNullException(nameof(iLocalizationOptions));
            this.iAppResourceService = iAppResourceService ?? throw new ArgumentNullException(nameof(iAppResourceService));

            InitializeCommands();
        }
        #endregion

        #region Inherited Methods
        /// <summary>
        /// Lists the supported languages with the current culture ticked.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // SelectedCulture must be set first because AddSupportedLanguages compares each
            // language against it to set IsSelected.
            SelectedCulture = iLocalization.Current.CultureName;
            AddSupportedLanguages();

            return Task.FromResult(true);
        }
        #endregion

        #region Methods
        private void AddSupportedLanguages()
        {
            // A fresh collection is built on every initialization, so entries from an earlier run
            // never stay behind.
            AppLanguages = new ObservableCollection<LanguageSelectorModel>();

            // The position in the options list becomes the entry Id as a string: the third
            // supported language gets Id "2".
            int index = 0;
            foreach (var language in iLocalizationOptions.CurrentValue.SupportedLanguages)
            {
                AppLanguages.Add(new LanguageSelectorModel
                {
                    Id = index.ToString(),
                    CultureCode = language.CultureName,
                    Name = iAppResourceService.GetTranslation($"Name_{language.CultureName}"),
                    OriginalName = iAppResourceService.GetTranslation($"OriginalName_{language.CultureName}"),
                    IsSelected = String.Equals(language.CultureName, SelectedCulture, StringComparison.InvariantCultureIgnoreCase)
                });

                index++;
            }
        }
        #endregion

        #region Events

        #endregion

        #region AAA File partial for commands and commands implementation
        /// <summary>
        /// Holds the culture code of the current pick: the current culture after initialization,
        /// then the last tapped entry.
        /// </summary>
        string selectedCulture;
        public string SelectedCulture
        {
            get => selectedCulture;
            set => ChangePropertyValue(ref selectedCulture, value);
        }

        DelegateCommand<LanguageSelectorModel> languageTappedCommand;
        DelegateCommand<string> confirmCommand;
        DelegateCommand cancelCommand;

        private void InitializeCommands()
        {
            // Confirm only executes for a non-blank culture string supplied as the command
            // parameter, which is then handed back through GoBackAsync.
            confirmCommand = new DelegateCommand<string>(async (culture) => await OnConfirmAsync(culture), CanExecuteConfirm);
            cancelCommand = new DelegateCommand(async () => await OnCancelAsync());
            languageTappedCommand = new DelegateCommand<LanguageSelectorModel>(OnLanguageTapped);
        }

        private void OnLanguageTapped(LanguageSelectorModel selectedLanguage)
        {
            // A null parameter is ignored, leaving the selection unchanged.
            if (selectedLanguage == null) return;

            selectedLanguage.IsSelected = !selectedLanguage.IsSelected;
            SelectedCulture = selectedLanguage.CultureCode;

            // Every entry is reset so that only entries sharing the tapped culture code stay
            // selected, and the tapped entry always ends up selected.
            AppLanguages.ForEach(language => 
            {
                language.IsSelected = language.CultureCode == selectedLanguage.CultureCode;
            });
        }

        private bool CanExecuteConfirm(string culture)
        {
            // Null, empty and whitespace-only cultures all disable confirm.
            return !String.IsNullOrWhiteSpace(culture);
        }

        private async Task OnConfirmAsync(string culture)
        {
            await iNavigationService.GoBackAsync(culture);
        }

        /// <summary>
        /// Cancel goes back without a culture, so the previous page receives no choice.
        /// </summary>
        private async Task OnCancelAsync()
        {
            await iNavigationService.GoBackAsync();
        }

        #endregion
    }
}
