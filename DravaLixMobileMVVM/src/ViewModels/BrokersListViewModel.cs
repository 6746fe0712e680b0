/*
 * Shows a list of brokers and opens a broker's link in the device's external browser.
 * InitializeDataAsync does no work, so the list is loaded each time the view appears. OnAppearing
 * calls LoadBrokersAsync, which fetches brokers from the broker service and puts the configured
 * sponsored broker at the top when no fetched broker is marked sponsored. If the fetch fails or
 * returns null, the failure is logged and Brokers keeps its previous value. The title and menu
 * icon are set once, in the constructor.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Browser.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.ObjectModel;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class BrokersListViewModel : LazyViewModelBase
    {
        private readonly IBrowser iBrowser;
        private readonly IBrokerAppService iBrokerAppService;
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly IImageResourcesMapper iImageResourcesMapper;
        private ObservableCollection<BrokerSimple> brokers;

        public BrokersListViewModel(ILogger<BrokersListViewModel> iLogger, ITaskHelperFactory taskHelperFactory, IBrowser iBrowser, IBrokerAppService iBrokerAppService, IOptionsMonitor<ApplicationOptions> iApplicationOptions, IImageResourcesMapper iImageResourcesMapper) : base(iLogger, taskHelperFactory)
        {
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));
            this.iBrokerAppService = iBrokerAppService ?? throw new ArgumentNullException(nameof(iBrokerAppService));
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iImageResourcesMapper = iImageResourcesMapper ?? throw new ArgumentNullException(nameof(iImageResourcesMapper));

            // The command hands its Uri parameter to OnOpenLinkAsync.
            BrokerCommand = new DelegateCommand<Uri>(async (url) => await OnOpenLinkAsync(url));

            InitializeProperties();
        }

        public ObservableCollection<BrokerSimple> Brokers
        {
            get { return brokers; }
            set { ChangePropertyValue(ref brokers, value); }
        }

        public ICommand BrokerCommand { get; }

        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            return Task.FromResult(true); 
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();
            // Runs on every appearance, so returning to the screen always reloads the list.
            await LoadBrokersAsync();
        }

        /// <summary>
        /// Returns true only when Brokers was replaced. IsRefreshing stays true for the whole call
        /// and is reset in the finally block on every path, including the early return and the
        /// catch.
        /// </summary>
        private async Task<bool> LoadBrokersAsync()
        {
            IsRefreshing = true;

            try
            {
                // ToList materializes the result into a list so the sponsored broker can be
                // inserted. A null result from the service passes through as null and is treated
                // as a network problem.
                var availableBrokers = (await iBrokerAppService.GetAsync())?.ToList();

                if (availableBrokers is null)
                {
                    iLogger.LogWarning("Network problem obtaining posts");
                    return false;
                }

                // Example: if the service returns [A, B], neither is sponsored, and the options
                // hold a visible sponsored broker S, the list becomes [S, A, B]. If A is
                // sponsored, the configured broker is ignored.
                var isSponsored = availableBrokers.Any(x => x.IsSponsored);
                if (!isSponsored)
                {
                    // CurrentValue is read on every load, so an options change takes effect on the
                    // next appearance.
                    var sponsored = iApplicationOptions.CurrentValue.SponsoredBroker;

                    if (!(sponsored is null) && sponsored.IsVisible)
                        availableBrokers.Insert(0, sponsored);
                }

                // Replaces the whole collection through ChangePropertyValue instead of editing the
                // existing one.
                Brokers = availableBrokers.ToObservableCollection();

                return true;
            }
            catch (Exception ex)
            {
                iLogger.LogWarning(ex, "Error obtaining brokers.");
                return false;
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        private void InitializeProperties()
        {
            Title = AppResources.Brokers;
            Icon = iImageResourcesMapper.Convert(ImageResources.Brokers, ImageType.Menu);
        }

        private async Task OnOpenLinkAsync(Uri url)
            => await iBrowser.OpenAsync(url, BrowserLaunchMode.External);
    }
}
