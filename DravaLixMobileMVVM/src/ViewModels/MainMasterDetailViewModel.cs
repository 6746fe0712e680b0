/*
 * Runs the side menu. The constructor builds a fixed list of seven entries. InitializeDataAsync
 * reloads the signed-in user each time the menu is set up or returned to. A tapped entry becomes
 * either in-app navigation or an external browser launch. The view must set SelectedMenuItem
 * before raising MenuItemClickedCommand, because the handler reads that selection, clears it,
 * closes the menu and then dispatches on the entry's code. Account and UserState are both assigned
 * on every load from the same lookup, so they stay consistent.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Browser.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Enums;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using ImageType = DravaLix.Mobile.MVVM.Resources.Enums.ImageType;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// The side menu: who is signed in, and the entries that open the screens outside the tabs.
    /// </summary>
    public class MainMasterDetailViewModel : ViewModelBase
    {
        private readonly INavigationService iNavigationService;
        private readonly IUserManager iUserManager;
        private readonly IBrowser iBrowser;
        private readonly IImageResourcesMapper iImageResourcesMapper;
        private readonly IOptionsMonitor<LegalOptions> iLegalOptions;

        /// <summary>
        /// Null when no user is signed in or when the user lookup failed.
        /// </summary>
        private User account;
        /// <summary>
        /// Derived from Account in InitializeDataAsync and not assigned anywhere else in this
        /// class.
        /// </summary>
        private UserState userState;
        private MenuItem selectedMenuItem;
        /// <summary>
        /// Bound to whether the menu is open; the click handler sets it to false so the menu closes
        /// before navigating.
        /// </summary>
        private bool isPresented;

        public User Account
        {
            get => account;
            set => ChangePropertyValue(ref account, value);
        }

        public UserState UserState
        {
            get => userState;
            set => ChangePropertyValue(ref userState, value);
        }

        public ObservableCollection<MenuItem> MenuItems { get; }

        public MenuItem SelectedMenuItem
        {
            get => selectedMenuItem;
            set => ChangePropertyValue(ref selectedMenuItem, value);
        }

        public bool IsPresented
        {
            get => isPresented;
            set => ChangePropertyValue(ref isPresented, value);
        }

        public ICommand MenuItemClickedCommand { get; }
        public ICommand AccessNowCommand { get; }
        public ICommand SubscribeToPremiumCommand { get; }

        public MainMasterDetailViewModel(ILogger<MainMasterDetailViewModel> iLogger,
                                         ITaskHelperFactory taskHelperFactory,
                                         INavigationService iNavigationService,
                                         IUserManager iUserManager,
                                         IBrowser iBrowser,
                                         IImageResourcesMapper iImageResourcesMapper,
                                         IOptionsMonitor<LegalOptions> iLegalOptions)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));
            this.iImageResourcesMapper = iImageResourcesMapper ?? throw new ArgumentNullException(nameof(iImageResourcesMapper));
            this.iLegalOptions = iLegalOptions ?? throw new ArgumentNullException(nameof(iLegalOptions));

            // The list order is the display order. CreateMenuItem converts each image path through
            // iImageResourcesMapper, so that field must already be assigned above. Only the last
            // two entries are flagged external, and both use the GoLink image.
            MenuItems = new ObservableCollection<MenuItem>
            {
                CreateMenuItem(MenuItemCode.Bookmarks, AppResources.Bookmarks, ImageResources.Bookmarks),
                CreateMenuItem(MenuItemCode.Notifications, AppResources.Notifications, ImageResources.Alerts),
                CreateMenuItem(MenuItemCode.Strategies, AppResources.Strategies, ImageResources.Strategies),
                CreateMenuItem(MenuItemCode.Settings, AppResources.Settings, ImageResources.Settings),
                CreateMenuItem(MenuItemCode.RateApp, AppResources.RateApp, ImageResources.RateApp),
                CreateMenuItem(MenuItemCode.PrivacyPolicy, AppResources.PrivacyPolicy, ImageResources.GoLink, true),
                CreateMenuItem(MenuItemCode.TermsOfService, AppResources.TermsOfService, ImageResources.GoLink, true)
            };

            MenuItemClickedCommand = new DelegateCommand(async () => await OnMenuItemClickedAsync());
            AccessNowCommand = new DelegateCommand(async () => await iNavigationService.NavigateToAsync<LoginViewModel>(null, false));
            SubscribeToPremiumCommand = new DelegateCommand(async () => await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, true));
        }

        /// <summary>
        /// Reads the signed-in user; notifications and deep links handed in are routed by the
        /// navigation, not here.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // The lookup runs through the task helper, so a failure is seen as an unsuccessful
            // result rather than an exception here.
            var result = await TaskHelperFactory
                .Create(iLogger)
                .TryExecuteAsync(() => iUserManager.GetCurrentUserAsync(false));

            Account = result.IsSuccess ? result.Value : null;
            // Worked cases: no user gives None, a user with IsPremium true gives Premium, and any
            // other user gives Free.
            UserState = Account == null ? UserState.None : Account.IsPremium ? UserState.Premium : UserState.Free;

            // Returns true even when the user could not be read, so a failed lookup only shows as
            // the None state.
            return true;
        }

        public override async Task OnReturnFromView(object parameter = null)
        {
            // Repeats the full load so Account and UserState reflect any change made on the screen
            // just left.
            await InitializeDataAsync(parameter);
        }

        private MenuItem CreateMenuItem(MenuItemCode code, string title, string image, bool isExternal = false)
        {
            // The image is mapped with the Menu image type, and isExternal defaults to false for
            // in-app entries.
            return new MenuItem(code, title, iImageResourcesMapper.Convert(image, ImageType.Menu), isExternal);
        }

        /// <summary>
        /// The selection is cleared afterwards so the same entry can be tapped again.
        /// </summary>
        private async Task OnMenuItemClickedAsync()
        {
            // Keeps a local copy because the property is cleared just below, before the switch
            // needs the code.
            var item = SelectedMenuItem;
            if (item == null)
                return;

            // Both assignments go through ChangePropertyValue, so the view is told to drop the
            // highlight and close the menu before the awaited navigation starts.
            SelectedMenuItem = null;
            IsPresented = false;

            // A code with no case does nothing, but the menu has already been closed by then.
            switch (item.Code)
            {
                case MenuItemCode.Bookmarks:
                    await iNavigationService.NavigateToAsync<BookmarksTabbedViewModel>(null, true);
                    break;
                case MenuItemCode.Notifications:
                    await iNavigationService.NavigateToAsync<NotificationsViewModel>(null, true);
                    break;
                case MenuItemCode.Strategies:
                    await iNavigationService.NavigateToAsync<StrategiesViewModel>(null, true);
                    break;
                case MenuItemCode.Settings:
                    await iNavigationService.NavigateToAsync<SettingsViewModel>(null, true);
                    break;
                case MenuItemCode.RateApp:
                    await iNavigationService.NavigateToAsync<RateAppViewModel>(null, false);
                    break;
                case MenuItemCode.PrivacyPolicy:
                    // The URL is read from CurrentValue at tap time, so updated legal options
                    // apply without rebuilding the view model.
                    await iBrowser.OpenAsync(iLegalOptions.CurrentValue.PrivacyPolicyUrl, BrowserLaunchMode.External);
                    break;
                case MenuItemCode.TermsOfService:
                    await iBrowser.OpenAsync(iLegalOptions.CurrentValue.TermsOfServiceUrl, BrowserLaunchMode.External);
                    break;
            }
        }
    }
}
