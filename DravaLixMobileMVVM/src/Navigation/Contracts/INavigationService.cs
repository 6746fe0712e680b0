using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Navigation.Contracts
{
    /// <summary>
    /// Moves between screens by view model type; the parameter is handed to the target's
    /// InitializeDataAsync or, when going back, to OnReturnFromView.
    /// </summary>
    public interface INavigationService
    {
        Task InitializeAsync(object parameter = null);

        Task NavigateToAsync<TViewModel>(object parameter = null, bool allowAds = true) where TViewModel : ViewModelBase;

        Task NavigateToMainPageAsync(object parameter = null, bool allowAds = true);

        Task GoBackAsync(object parameter = null);

        Task GoBackToRootAsync(object parameter = null);

        Task RemoveModalStackAsync();
    }
}
