/*
 * Analysis section tab with a badge that counts newly created analysis posts in the current
 * language. The constructor checks its dependencies, sets the title and menu icon, and then
 * subscribes to two channels. Each matching PostCreatedMessage increments Count, and a forced
 * clear for analysis sets it back to null.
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

    public class AnalysisSectionViewModel : TabbedViewModelBase, IHasBadge
    {
        private readonly IImageResourcesMapper iImageResourceMapper;
        private readonly ILocalization iLocalization;
        private readonly IPubSub<PostCreatedMessage> iPubSub;
        private readonly IPubSub<PostClearMessage> iPubSubClear;

        /// <summary>
        /// Count is stored as text for the badge, and null or whitespace stands for zero.
        /// </summary>
        private string count;
        public string Count
        {
            get => count;
            set => ChangePropertyValue(ref count, value);
        }

        public AnalysisSectionViewModel(ILogger<AnalysisSectionViewModel> iLogger,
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

            // Both steps run in the constructor, and since AddMvvm makes this a singleton, the
            // subscriptions last for the container's lifetime.
            InitializeProperties();
            SubscribeToEvents();
        }

        void InitializeProperties()
        {
            Title = AppResources.Analysis;
            Icon = iImageResourceMapper.Convert(ImageResources.Analysis, MVVM.Resources.Enums.ImageType.Menu);
        }

        void SubscribeToEvents() 
        {
            iPubSub.Sub<PostCreatedMessage>(this, message =>
            {
                // A message counts only if it is non-null, in the current language and of the
                // analysis content type. For example, with Count at "2", one matching message
                // gives "3", while a message in another language leaves "2".
                if (message != null && message.Language.Id == iLocalization.Current.LanguageId && message.ContentTypeId == (int)Application.Abstractions.Dtos.ContentType.Analysis)
                {
                    // The counter is parsed back from the string on every message, so the string
                    // is its only stored value.
                    int count = string.IsNullOrWhiteSpace(Count) ? 0 : int.Parse(Count);
                    count++;
                    Count = count.ToString();
                }
            });


            iPubSubClear.Sub(this, message => 
            {
                // Only a forced clear for the analysis content type resets the badge, and null
                // puts it back to its zero state.
                if (message.ForceClear && message.ContentType.Equals(Application.Abstractions.Dtos.ContentType.Analysis))
                    Count = null;
            });
        }

        public override Task<bool> InitializeDataAsync(object parameter = null) =>
            Task.FromResult(true);
    }
}
