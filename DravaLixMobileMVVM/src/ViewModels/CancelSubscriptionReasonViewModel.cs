/*
 * Screen that asks why a subscription is being cancelled. On initialization it fills a fixed list
 * of six localized reasons. Its send and close commands both return to the previous page; send
 * first logs the text of the first checked reason. Nothing is submitted anywhere other than the
 * logger.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using AppResources = DravaLix.Mobile.MVVM.Resources.Localization.AppResources;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class CancelSubscriptionReasonViewModel : ViewModelBase
    {
        #region Fields

        private readonly INavigationService iNavigationService;

        /// <summary>
        /// Null until InitializeDataAsync runs. SendAsync reads it, so initialization must come
        /// first, or FirstOrDefault throws on a null source.
        /// </summary>
        private ObservableCollection<CancelSubscriptionReason> reasons;

        #endregion Fields

        #region Constructors

        public CancelSubscriptionReasonViewModel(
            ILogger<CancelSubscriptionReasonViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));

            // Initialize commands
            CloseCommand = new DelegateCommand(async () => await CloseAsync());
            SendCommand = new DelegateCommand(async () => await SendAsync());
        }

        #endregion Constructors

        #region Public Properties

        public ObservableCollection<CancelSubscriptionReason> Reasons { get => reasons; set => ChangePropertyValue(ref reasons, value); }

        #endregion Public Properties

        #region Commands

        public ICommand CloseCommand { get; }
        public ICommand SendCommand { get; }

        #endregion Commands

        #region ViewModelBase

        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Each call replaces the collection with new reason objects, so earlier objects and
            // whatever was checked on them are dropped.
            Reasons = new ObservableCollection<CancelSubscriptionReason>
            {
                new CancelSubscriptionReason(AppResources.ReasonOne),
                new CancelSubscriptionReason(AppResources.ReasonTwo),
                new CancelSubscriptionReason(AppResources.ReasonThree),
                new CancelSubscriptionReason(AppResources.ReasonFour),
                new CancelSubscriptionReason(AppResources.ReasonFive),
                new CancelSubscriptionReason(AppResources.ReasonSix)
            };
            // Completes synchronously with true, since nothing here can fail to load.
            return Task.FromResult(true);
        }

        #endregion ViewModelBase

        #region Private Methods

        private async Task CloseAsync()
        {
           await iNavigationService.GoBackAsync();
        }

        private async Task SendAsync()
        {
            // If several reasons are checked, only the first one is logged. If none is checked,
            // nothing is logged, but the screen still closes.
            CancelSubscriptionReason cancelSubscriptionReason = Reasons.FirstOrDefault(x => x.IsChecked);
            if (cancelSubscriptionReason != null)
            {
                iLogger.LogInformation("Cancellation subscription reason: {0}", cancelSubscriptionReason.Text);
            }
            // Close Screen
            await iNavigationService.GoBackAsync();
        }

        #endregion Private Methods
    }
}
