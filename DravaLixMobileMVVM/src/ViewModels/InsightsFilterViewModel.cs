/*
 * Backs the insights filter screen. The constructor builds fixed lists of four markets and four
 * categories, plus topics from the configured DefaultTopics, all unselected. InitializeDataAsync
 * then marks selections from an InsightsFilter passed in on navigation. Tap commands flip
 * IsSelected on single items or on ShowOnlyTrades, and ClearAllTappedCommand resets everything.
 * ConfirmTappedCommand gathers the selected items into an InsightsFilterDto, converts it to an
 * InsightsFilter, saves it, publishes an InsightsFilterUpdatedMessage and navigates back with the
 * DTO. Selection state lives only on the model objects in the three collections, so every handler
 * reads and writes those same instances.
 */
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
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class InsightsFilterViewModel : FilterViewModelBase
    {
        #region Fields
        /// <summary>
        /// Read only in InitializeProperties, through CurrentValue, so later option changes do not
        /// rebuild Topics.
        /// </summary>
        private readonly IOptionsMonitor<InsightsOptions> iInsightsOptions;
        private readonly ITopicFilteredMapper iTopicFilteredMapper;
        private readonly IInsightsFilterMapper iInsightsFilterMapper;
        private readonly IInsightsFilterAppService iInsightsFilterAppService;
        /// <summary>
        /// Publishes the confirmed filter so subscribers elsewhere in the app can react, not only
        /// the page navigated back to.
        /// </summary>
        private readonly IPubSub<InsightsFilterUpdatedMessage> iInsightsFilterUpdatedPubSub;
        private bool showOnlyTrades;
        private ObservableCollection<MarketFilteredModel> markets;
        private ObservableCollection<CategoryFilteredModel> categories;
        /// <summary>
        /// Can be null when no DefaultTopics are configured, unlike Markets and Categories, which
        /// the constructor always fills.
        /// </summary>
        private ObservableCollection<TopicFilteredModel> topics;
        private DelegateCommand clearAllTappedCommand;
        private DelegateCommand confirmTappedCommand;
        private DelegateCommand onlyTradesCommand;
        private DelegateCommand<MarketFilteredModel> marketTappedCommand;
        private DelegateCommand<CategoryFilteredModel> categoryTappedCommand;
        private DelegateCommand<TopicFilteredModel> topicTappedCommand;
        #endregion

        #region Properties
        public bool ShowOnlyTrades
        {
            get => this.showOnlyTrades;
            set { this.ChangePropertyValue(ref this.showOnlyTrades, value); }
        }

        public ObservableCollection<MarketFilteredModel> Markets { get => this.markets; set => this.ChangePropertyValue(ref this.markets, value); }

        public ObservableCollection<CategoryFilteredModel> Categories { get => this.categories; set => this.ChangePropertyValue(ref this.categories, value); }

        public ObservableCollection<TopicFilteredModel> Topics { get => this.topics; set => this.ChangePropertyValue(ref this.topics, value); }

        public override ICommand ClearAllTappedCommand { get => this.clearAllTappedCommand; }

        public override ICommand ConfirmTappedCommand { get => this.confirmTappedCommand; }

        public ICommand OnlyTradesCommand { get => this.onlyTradesCommand; }

        public ICommand MarketTappedCommand { get => this.marketTappedCommand; }

        public ICommand CategoryTappedCommand { get => this.categoryTappedCommand; }

        public ICommand TopicTappedCommand { get => this.topicTappedCommand; }
        #endregion

        #region Constructor
        public InsightsFilterViewModel(INavigationService iNavigationService,
                                       ILogger<FilterViewModelBase> iLogger,
                                       ITaskHelperFactory taskHelperFactory,
                                       ITopicFilteredMapper iTopicFilteredMapper,
                                       IInsightsFilterMapper iInsightsFilterMapper,
                                       IInsightsFilterAppService iInsightsFilterAppService,
                                       IOptionsMonitor<InsightsOptions> iInsightsOptions,
                                       IPubSub<InsightsFilterUpdatedMessage> iInsightsFilterUpdatedPubSub)
            : base(iNavigationService, iLogger, taskHelperFactory)
        {
            this.iTopicFilteredMapper = iTopicFilteredMapper ?? throw new ArgumentNullException(nameof(iTopicFilteredMapper));
            this.iInsightsFilterMapper = iInsightsFilterMapper ?? throw new ArgumentNullException(nameof(iInsightsFilterMapper));
            this.iInsightsFilterAppService = iInsightsFilterAppService ?? throw new ArgumentNullException(nameof(iInsightsFilterAppService));
            this.iInsightsOptions = iInsightsOptions ?? throw new ArgumentNullException(nameof(iInsightsOptions));
            this.iInsightsFilterUpdatedPubSub = iInsightsFilterUpdatedPubSub ?? throw new ArgumentNullException(nameof(iInsightsFilterUpdatedPubSub));

            // The collections must exist before InitializeDataAsync runs, because it loops over
            // Markets and Categories without a null check.
            this.InitializeProperties();
            this.InitializeCommands();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Method to initialize Data
        /// </summary>
        /// <param name="parameter">A insightsFilter object to apply
        /// </param>
        /// <returns>A Task with boolean</returns>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // IsRefreshing stays on while the selections are marked and is reset in finally, so an
            // exception in the loops still clears it.
            this.IsRefreshing = true;
            try
            {
                // Any other parameter, including null, leaves the current selections as they are
                // instead of clearing them.
                if (parameter is InsightsFilter insightsFilter)
                {
                    this.ShowOnlyTrades = insightsFilter.OnlyTrades;
                    foreach (var category in this.Categories)
                    {
                        // A null Categories list in the filter deselects every category; otherwise
                        // a row is selected only when the filter holds an equal option, for
                        // example a filter with only Analysis selects just the Analysis row.
                        category.IsSelected = insightsFilter.Categories?.Any(x => x == category.Option) ?? false;
                    }

                    foreach (var market in this.Markets)
                    {
                        market.IsSelected = insightsFilter.Markets?.Any(x => x == market.Option) ?? false;
                    }

                    // This loop does nothing if Topics is null because no default topics are configured;
                    // the clear-all handler guards against that case too.
                    foreach (var topic in this.Topics ?? Enumerable.Empty<TopicFilteredModel>())
                    {
                        // Topic ids are matched as text: the filter topic's Id is converted with
                        // ToString and compared with the model's Id, so a filter Id of 42 selects
                        // the model whose Id is "42".
                        topic.IsSelected = insightsFilter.Topics?.Any(x => x.Id.ToString() == topic.Id) ?? false;
                    }
                }

                return Task.FromResult(true);
            }
            finally
            {
                this.IsRefreshing = false;
            }
        }

        /// <summary>
        /// Method to initialize properties 
        /// </summary>
        private void InitializeProperties()
        {
            // Market and category rows are fixed in code in this display order; a new option only
            // appears on screen if a row is added here.
            this.Markets = new ObservableCollection<MarketFilteredModel>
            {
                new MarketFilteredModel {IsSelected = false, Option = MarketType.Forex },
                new MarketFilteredModel {IsSelected = false, Option = MarketType.Cryptos },
                new MarketFilteredModel {IsSelected = false, Option = MarketType.Stocks },
                new MarketFilteredModel {IsSelected = false, Option = MarketType.Commodities }
            };

            this.Categories = new ObservableCollection<CategoryFilteredModel>
            {
                new CategoryFilteredModel { IsSelected = false, Option = EditorialCategoryType.Education },
                new CategoryFilteredModel { IsSelected = false, Option = EditorialCategoryType.Analysis },
                new CategoryFilteredModel { IsSelected = false, Option = EditorialCategoryType.Review },
                new CategoryFilteredModel { IsSelected = false, Option = EditorialCategoryType.Announcements }
            };

            // Each configured default topic is converted unselected through the mapper; when
            // DefaultTopics is null, the null-conditional chain leaves Topics null.
            this.Topics = this.iInsightsOptions.CurrentValue.DefaultTopics?.Select(x => this.iTopicFilteredMapper.Convert(x, false)).ToObservableCollection();
            // Starts with the trades-only switch off, the same state OnClearAllTapped restores.
            this.ShowOnlyTrades = false;
        }

        /// <summary>
        /// Method to initialize commands
        /// </summary>
        private void InitializeCommands()
        {
            this.clearAllTappedCommand = new DelegateCommand(this.OnClearAllTapped);
            this.confirmTappedCommand = new DelegateCommand(async () => await this.OnConfirmTappedAsync());
            this.onlyTradesCommand = new DelegateCommand(this.OnOnlyTradesTapped);
            this.marketTappedCommand = new DelegateCommand<MarketFilteredModel>(this.OnMarketTapped);
            this.categoryTappedCommand = new DelegateCommand<CategoryFilteredModel>(this.OnCategoryTapped);
            this.topicTappedCommand = new DelegateCommand<TopicFilteredModel>(this.OnTopicTapped);
        }

        /// <summary>
        /// Method to handle clear all tapped
        /// </summary>
        private void OnClearAllTapped()
        {
            this.ShowOnlyTrades = false;
            // The null-conditional calls let clearing proceed even when a collection was never
            // filled, which can happen for Topics.
            this.Markets?.ForEach(x => x.IsSelected = false);
            this.Categories?.ForEach(x => x.IsSelected = false);
            this.Topics?.ForEach(x => x.IsSelected = false);
        }

        /// <summary>
        /// Method to handle confirm tapped
        /// </summary>
        private async Task OnConfirmTappedAsync()
        {
            // Each is a deferred LINQ query over the live collection rather than a snapshot, so it
            // is evaluated whenever it is enumerated, including by whoever receives the DTO passed
            // to GoBackAsync; a null collection puts a null sequence into the DTO.
            var marketFilteredSelected = this.Markets?.Where(t => t.IsSelected);
            var topicFilteredSelected = this.Topics?.Where(t => t.IsSelected);
            var categoryFilteredSelected = this.Categories?.Where(t => t.IsSelected);

            var insightsFilterDto = new InsightsFilterDto
            {
                OnlyTrades = this.ShowOnlyTrades,
                Markets = marketFilteredSelected,
                Topics = topicFilteredSelected,
                Categories = categoryFilteredSelected,
            };
            // Converted once, so the same InsightsFilter instance is both saved and published.
            InsightsFilter insightsFilter = this.iInsightsFilterMapper.Convert(insightsFilterDto);

            // Saving is awaited before publishing, so subscribers are notified only after
            // SaveAsync completes; an exception from SaveAsync skips both the publish and the
            // navigation.
            await this.iInsightsFilterAppService.SaveAsync(insightsFilter);
            this.iInsightsFilterUpdatedPubSub.Pub(new InsightsFilterUpdatedMessage(insightsFilter));

            // The previous page receives the DTO with the selected models, not the mapped
            // InsightsFilter.
            await this.iNavigationService.GoBackAsync(insightsFilterDto);
        }

        /// <summary>
        /// Method to handle only trades tapped
        /// </summary>
        private void OnOnlyTradesTapped() => this.ShowOnlyTrades = !this.ShowOnlyTrades;

        /// <summary>
        /// Method to handle market tapped
        /// </summary>
        private void OnMarketTapped(MarketFilteredModel parameter) => parameter.IsSelected = !parameter.IsSelected;

        /// <summary>
        ///  Method to handle category tapped
        /// </summary>
        private void OnCategoryTapped(CategoryFilteredModel parameter) => parameter.IsSelected = !parameter.IsSelected;

        /// <summary>
        ///  Method to handle topic tapped
        /// </summary>
        private void OnTopicTapped(TopicFilteredModel parameter) => parameter.IsSelected = !parameter.IsSelected;
        #endregion
    }
}
