namespace DravaLix.Mobile.MVVM.ViewModels
{
    using DravaLix.Mobile.MVVM.Services.Tasks;
    using DravaLix.Mobile.MVVM.ViewModels.Base;
    using Microsoft.Extensions.Logging;
    using System.Threading.Tasks;

    /// <summary>
    /// Container for the forex, stocks and crypto news search tabs; it loads no data of its
    /// own.
    /// </summary>
    public class NewsPostSearchTabbedViewModel : LazyViewModelBase
    {
        public NewsPostSearchTabbedViewModel(ILogger<NewsPostSearchTabbedViewModel> iLogger, ITaskHelperFactory taskHelperFactory) 
            : base(iLogger, taskHelperFactory)
        { }

        /// <summary>
        /// Completes at once with true because each child search tab loads its own results.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null) =>
            Task.FromResult(true);
    }
}
