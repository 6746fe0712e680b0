/*
 * Holds the address of an image handed over when the page is navigated to, and offers a command
 * that returns to the previous page.
 */
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels {
    public class MessagingImageViewModel : ViewModelBase {

        private readonly INavigationService iNavigationService;

        private string imageUrl;
        public string ImageUrl {
            get { return this.imageUrl; }
            set { ChangePropertyValue(ref imageUrl, value); }
        }

        public ICommand CloseCommand { get; }

        public MessagingImageViewModel(ILogger<MessagingImageViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService) : base(iLogger, taskHelperFactory) {
            // Fails at construction when no navigation service is supplied, because CloseCommand
            // relies on it.
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));

            this.CloseCommand = new DelegateCommand(async () => await this.OnCloseAsync());
        }

        public override Task<bool> InitializeDataAsync(object parameter = null) {
            // A missing or non-string parameter leaves ImageUrl null instead of throwing, since
            // the as cast yields null, yet initialization still reports success.
            this.ImageUrl = parameter as string;

            return Task.FromResult<bool>(true);
        }

        private async Task OnCloseAsync() {
            // Passes no parameter back to the previous page.
            await this.iNavigationService.GoBackAsync(null);
        }
    }
}
