/*
 * Backs the notification settings screen. On load it reads the current user and builds two bound
 * lists of topic models. The first list is the active topics from the topic service. The second is
 * the non-premium topics from application options, each replaced by its stored copy when one
 * exists. Each switch change comes back through NotificationsToggledCommand and is stored by topic
 * id. The other commands open calendar notifications or the premium landing page, start an email
 * to support, or open this app's page in the system settings.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Email;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Xamarin.Essentials;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// Notification settings: one switch per topic. Premium users toggle every topic, others see
    /// the topics offered without premium and an offer to subscribe.
    /// </summary>
    public class NotificationsViewModel : ViewModelBase
    {
        private readonly INavigationService iNavigationService;
        private readonly INotificationTopicService iNotificationTopicService;
        private readonly INotificationTopicMapper iNotificationTopicMapper;
        private readonly IUserManager iUserManager;
        private readonly IEmailService iEmailService;
        /// <summary>
        /// Read through CurrentValue during each load, so changes to the options show up the next
        /// time InitializeDataAsync runs.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly IOptionsMonitor<ContactSupportOptions> iContactSupportOptions;

        /// <summary>
        /// Null when the user lookup failed; loading continues without it.
        /// </summary>
        private User account;
        private ObservableCollection<NotificationTopicModel> notificationTopics;
        private ObservableCollection<NotificationTopicModel> notificationTopicsNonPremium;

        public User Account
        {
            get => account;
            set => ChangePropertyValue(ref account, value);
        }

        public ObservableCollection<NotificationTopicModel> NotificationTopics
        {
            get => notificationTopics;
            set => ChangePropertyValue(ref notificationTopics, value);
        }

        public ObservableCollection<NotificationTopicModel> NotificationTopicsNonPremium
        {
            get => notificationTopicsNonPremium;
            set => ChangePropertyValue(ref notificationTopicsNonPremium, value);
        }

        public ICommand NotificationsToggledCommand { get; }
        public ICommand NavigateToCalendarNotificationsCommand { get; }
        public ICommand SubscribeCommand { get; }
        public ICommand SendSuggestionsCommand { get; }
        public ICommand OpenDeviceSettingsCommand { get; }

        public NotificationsViewModel(ILogger<NotificationsViewModel> iLogger,
                                      ITaskHelperFactory taskHelperFactory,
                                      INavigationService iNavigationService,
                                      INotificationTopicService iNotificationTopicService,
                                      INotificationTopicMapper iNotificationTopicMapper,
                                      IUserManager iUserManager,
                                      IEmailService iEmailService,
                                      IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                      IOptionsMonitor<ContactSupportOptions> iContactSupportOptions)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iNotificationTopicService = iNotificationTopicService ?? throw new ArgumentNullException(nameof(iNotificationTopicService));
            this.iNotificationTopicMapper = iNotificationTopicMapper ?? throw new ArgumentNullException(nameof(iNotificationTopicMapper));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iEmailService = iEmailService ?? throw new ArgumentNullException(nameof(iEmailService));
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iContactSupportOptions = iContactSupportOptions ?? throw new ArgumentNullException(nameof(iContactSupportOptions));

            Title = AppResources.Notifications;

            // The generic command receives the toggled topic model as its parameter and passes it
            // to OnNotificationToggled.
            NotificationsToggledCommand = new DelegateCommand<NotificationTopicModel>(OnNotificationToggled);
            NavigateToCalendarNotificationsCommand = new DelegateCommand(async () => await iNavigationService.NavigateToAsync<CalendarNotificationsViewModel>(null, false));
            SubscribeCommand = new DelegateCommand(async () => await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, true));
            // Composes a message with a localized subject and an empty body. The support
            // recipients are read from the options when the command runs.
            SendSuggestionsCommand = new DelegateCommand(async () => await iEmailService.ComposeAsync(AppResources.Notifications_Send_Suggestion, string.Empty, iContactSupportOptions.CurrentValue.ContactSupportRecipients));
            // Notifications switched off for the whole app are turned on again in the phone's
            // settings of this app.
            OpenDeviceSettingsCommand = new DelegateCommand(() => AppInfo.ShowSettingsUI());
        }

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // A failed user lookup does not stop the load; the topic lists are still built
            // afterwards.
            var result = await TaskHelperFactory
                .Create(iLogger)
                .TryExecuteAsync(() => iUserManager.GetCurrentUserAsync(false));

            Account = result.IsSuccess ? result.Value : null;

            // Each load assigns a new collection instead of editing the old one, so the change
            // notification makes the view rebind the whole list.
            NotificationTopics = iNotificationTopicService.GetActiveNotificationTopics()
                .Select(iNotificationTopicMapper.Convert)
                .ToObservableCollection();

            // A topic switched before shows its stored state; one never switched, its default.
            NotificationTopicsNonPremium = (iApplicationOptions.CurrentValue.SupportedNoPremiumNotificationTopics ?? Enumerable.Empty<NotificationTopic>())
                .Select(x => iNotificationTopicService.GetNotificationTopic(x.Id) ?? x)
                .Select(iNotificationTopicMapper.Convert)
                .ToObservableCollection();

            // IsLoaded is set only after both lists are assigned. The method returns true whether
            // or not a user was found.
            IsLoaded = true;
            return true;
        }

        /// <summary>
        /// The switch has already changed the model, so its state is stored as it is.
        /// </summary>
        private void OnNotificationToggled(NotificationTopicModel topic)
        {
            // A null parameter is ignored. Otherwise the topic's id and current IsSelected value
            // are passed to the topic service.
            if (topic != null)
                iNotificationTopicService.UpdateActiveNotificationItem(topic.Id, topic.IsSelected);
        }
    }
}
