/*
 * Modal that explains a trade limit type. InitializeDataAsync maps the passed TradeLimitType to a
 * localized description and to a FAQ URL read from the application options. The close command goes
 * back, and the learn-more command opens the stored URL in the system browser. Only the None and
 * Dynamic types produce content.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Browser.Dtos;
using DravaLix.Framework.Abstractions.Exceptions;
using DravaLix.Framework.Abstractions.Invariant;
using DravaLix.Framework.Abstractions.Invariant.Exceptions;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// The modal that shows the information from the limit type defined by the user
    /// </summary>
    public class SignalsToolipViewModel : ViewModelBase
    {
        private readonly IBrowser iBrowser;
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly INavigationService iNavigationService;

        /// <summary>
        /// Captured from the options during InitializeDataAsync, so LearnMoreCommand opens the URL
        /// as it was then even if the options change later; it stays null until a supported type is
        /// initialized.
        /// </summary>
        private string url;
        private string description;
        public string Description
        {
            get => this.description;
            set => this.ChangePropertyValue(ref this.description, value);
        }

        public SignalsToolipViewModel(
            ILogger<SignalsToolipViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            INavigationService iNavigationService,
            IBrowser iBrowser)
            : base(iLogger, taskHelperFactory)
        {
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));

            this.CloseCommand = new DelegateCommand(async () => await this.GoBackAsync());
            this.LearnMoreCommand = new DelegateCommand(async () => await this.OnOpenLinkAsync());
        }

        /// <summary>
        /// Returns false without changing anything when the parameter is not a TradeLimitType, and
        /// also for Static or any value not listed. None sets the conditional-limit FAQ and text,
        /// and Dynamic sets the dynamic one.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            if (!(parameter is TradeLimitType limitType))
            {
                return Task.FromResult(false);
            }

            switch (limitType)
            {
                case TradeLimitType.None:
                    url = this.iApplicationOptions.CurrentValue.SignalsConditionalFaqUrl;
                    this.Description = Resources.Localization.AppResources.SignalsConditional;
                    break;
                case TradeLimitType.Dynamic:
                    url = this.iApplicationOptions.CurrentValue.SignalsDynamicFaqUrl;
                    this.Description = Resources.Localization.AppResources.SignalsDynamic;
                    break;
                case TradeLimitType.Static:
                default:
                    return Task.FromResult(false);
            }

            return Task.FromResult(true);
        }

        public System.Windows.Input.ICommand CloseCommand { get; }

        private async Task GoBackAsync()
        {
            await this.iNavigationService.GoBackAsync();
        }

        public System.Windows.Input.ICommand LearnMoreCommand { get; }

        private async Task OnOpenLinkAsync()
        {
            // Opens the URL stored by the last InitializeDataAsync that returned true, using the
            // system's preferred launch mode; exceptions from the browser are not caught here and
            // propagate to the command.
            await this.iBrowser.OpenAsync(this.url, BrowserLaunchMode.SystemPreferred);
        }
    }
}
