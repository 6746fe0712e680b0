/*
 * Backs an interstitial ad page whose only behaviour is a back command. The command navigates back
 * just while AdLoaded is true, and initialization has no data to load and always reports success.
 */
using System;
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class InterstitialAdModel : ViewModelBase
    {
        private readonly INavigationService iNavigationService;
        protected DelegateCommand goBackCommand;

        public bool AdLoaded { get; set; }
        public ICommand GoBackCommand { get { return goBackCommand; } }

        public InterstitialAdModel(
            ILogger<LazyViewModelBase> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService)
           : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));

            // Tapping back before the ad is marked loaded does nothing; the public AdLoaded setter
            // lets other code enable leaving.
            goBackCommand = new DelegateCommand(async () =>
            {
                if (AdLoaded)
                    await this.iNavigationService.GoBackAsync();
            });

            // On iOS the page starts out as loaded, so back works at once; elsewhere AdLoaded
            // stays false until something sets it.
            if (DevicePlatform.iOS == DeviceInfo.Platform)
                AdLoaded = true;
        }

        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            return Task.FromResult(true);
        }
    }
}
