using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// The main tab bar; it remembers which section's view model is on screen so lazily loaded
    /// tabs can tell whether they are visible.
    /// </summary>
    public class MainTabViewModel : ViewModelBase
    {
        private ViewModelBase currentViewModel;

        /// <summary>
        /// Set by the tab view when the selected tab changes.
        /// </summary>
        public ViewModelBase CurrentViewModel
        {
            get => currentViewModel;
            set => ChangePropertyValue(ref currentViewModel, value);
        }

        public MainTabViewModel(ILogger<MainTabViewModel> iLogger, ITaskHelperFactory taskHelperFactory)
            : base(iLogger, taskHelperFactory)
        {
        }

        /// <summary>
        /// Each tab loads its own data when selected.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null) =>
            Task.FromResult(true);
    }
}
