/*
 * Shows a single image from an address passed as a navigation string, and CloseCommand returns to
 * the previous page. InitializeDataAsync reads the parameter with an as-cast, so a non-string
 * parameter sets ImageUrl to null and still reports success.
 */
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class InsightsImageViewModel : ViewModelBase
    {
        #region Fields
        private readonly INavigationService iNavigationService;
        /// <summary>
        /// Held as a string, which matches InsightDetailViewModel passing its image Uri through
        /// ToString when it navigates here.
        /// </summary>
        private string imageUrl;
        #endregion

        #region Properties
        public string ImageUrl
        {
            get => this.imageUrl;
            set { ChangePropertyValue(ref this.imageUrl, value); }
        }

        /// <summary>
        /// Get-only and assigned once in the constructor, so it never changes after the view binds
        /// to it.
        /// </summary>
        public ICommand CloseCommand { get; }
        #endregion

        #region Constructor
        public InsightsImageViewModel(ILogger<InsightsImageViewModel> iLogger, ITaskHelperFactory taskHelperFactory, INavigationService iNavigationService)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.CloseCommand = new DelegateCommand(async () => await this.OnCloseAsync());
        }
        #endregion

        #region Public Overrides Methods
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            this.ImageUrl = parameter as string;
            return Task.FromResult(true);
        }
        #endregion

        #region Private Methods
        private async Task OnCloseAsync() => await this.iNavigationService.GoBackAsync();
        #endregion
    }
}
