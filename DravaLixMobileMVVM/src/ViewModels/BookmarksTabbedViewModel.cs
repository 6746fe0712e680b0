/*
 * Host view model for the bookmark tabs, titled with the localized bookmarks label; it loads no
 * data itself, so InitializeDataAsync returns true at once.
 */
namespace DravaLix.Mobile.MVVM.ViewModels
{
    using DravaLix.Mobile.MVVM.Resources.Localization;
    using DravaLix.Mobile.MVVM.Services.Tasks;
    using DravaLix.Mobile.MVVM.ViewModels.Base;
    using Microsoft.Extensions.Logging;
    using System.Threading.Tasks;

    public class BookmarksTabbedViewModel : LazyViewModelBase
    {
        public BookmarksTabbedViewModel(ILogger<BookmarksTabbedViewModel> iLogger, ITaskHelperFactory taskHelperFactory) 
            : base(iLogger, taskHelperFactory) 
        {
            // The title is set in the constructor, so it is in place before any data
            // initialization.
            InitializeProperties();
        }

        /// <summary>
        /// Initializes the properties.
        /// </summary>
        private void InitializeProperties() =>
            Title = AppResources.Bookmarks;

        public override Task<bool> InitializeDataAsync(object parameter = null) =>
            Task.FromResult(true);
    }
}
