/*
 * Maintains the News tab's title, icon and unread badge. The constructor sets the title and icon,
 * then subscribes to two pub/sub channels. One channel raises the badge for each matching new
 * post, and the other can reset it. The badge lives in Count as a string: null or blank means no
 * badge, and the increment parses the string, adds one and writes it back. No data is loaded; the
 * badge changes only through these messages.
 */
namespace DravaLix.Mobile.MVVM.ViewModels
{
    using DravaLix.Framework.Abstractions.Localization;
    using DravaLix.Framework.Abstractions.PubSub;
    using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
    using DravaLix.Mobile.MVVM.Mappers.Contracts;
    using DravaLix.Mobile.MVVM.Resources.Images;
    using DravaLix.Mobile.MVVM.Services.Tasks;
    using DravaLix.Mobile.MVVM.ViewModels.Base;
    using DravaLix.Mobile.MVVM.ViewModels.Base.Contracts;
    using Microsoft.Extensions.Logging;
    using System;
    using System.Threading.Tasks;
    using AppResources = DravaLix.Mobile.MVVM.Resources.Localization.AppResources;

    /// <summary>
    /// News tab whose badge counts newly published news posts in the user's current language.
    /// </summary>
    public class NewsSectionViewModel : TabbedViewModelBase, IHasBadge
    {
        private readonly IImageResourcesMapper iImageResourceMapper;
        private readonly ILocalization iLocalization;
        private readonly IPubSub<PostCreatedMessage> iPubSub;
        private readonly IPubSub<PostClearMessage> iPubSubClear;

        /// <summary>
        /// Either null (no badge) or a decimal number as text, such as "3".
        /// </summary>
        private string count;
        public string Count
        {
            get => count;
            set => ChangePropertyValue(ref count, value);
        }

        public NewsSectionViewModel(ILogger<NewsSectionViewModel> iLogger,
            ILocalization iLocalization,
            ITaskHelperFactory taskHelperFactory,
            IImageResourcesMapper iImageResourceMapper,
            IPubSub<PostCreatedMessage> iPubSub,
            IPubSub<PostClearMessage> iPubSubClear) 
            : base(iLogger, taskHelperFactory)
        {
            this.iImageResourceMapper = iImageResourceMapper ?? throw new ArgumentNullException(nameof(iImageResourceMapper));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iPubSub = iPubSub ?? throw new ArgumentNullException(nameof(iPubSub));
            this.iPubSubClear = iPubSubClear ?? throw new ArgumentNullException(nameof(iPubSubClear));

            // InitializeProperties uses the image mapper, so it must run after the fields above
            // are assigned. Subscribing last means no handler runs before the title and icon
            // exist.
            InitializeProperties();
            SubscribeToEvents();
        }

        void InitializeProperties()
        {
            Title = AppResources.News;
            Icon = iImageResourceMapper.Convert(ImageResources.News, MVVM.Resources.Enums.ImageType.Menu);
        }

        void SubscribeToEvents() 
        {
            // The current language is read when each message arrives, so a language change affects
            // only messages received after it.
            iPubSub.Sub<PostCreatedMessage>(this, message =>
            {
                // Posts in another language or of another content type never raise the badge.
                if (message != null && message.Language.Id == iLocalization.Current.LanguageId && message.ContentTypeId == (int)Application.Abstractions.Dtos.ContentType.News)
                {
                    // Worked numbers: a null Count parses as 0 and becomes "1"; a Count of "4"
                    // becomes "5".
                    int count = string.IsNullOrWhiteSpace(Count) ? 0 : int.Parse(Count);
                    count++;
                    Count = count.ToString();
                }
            });


            // A clear message empties the badge only when ForceClear is set and it targets news
            // content; other clear messages leave the count unchanged.
            iPubSubClear.Sub(this, message => 
            {
                if (message.ForceClear && message.ContentType.Equals(Application.Abstractions.Dtos.ContentType.News))
                    Count = null;
            });
        }

        /// <summary>
        /// Nothing to load; the badge is driven entirely by the subscriptions made in the
        /// constructor.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null) =>
            Task.FromResult(true);
    }
}
