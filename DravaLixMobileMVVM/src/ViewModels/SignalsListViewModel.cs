/*
 * Tab host for the signals screens: it sets only its localized title and menu icon at construction
 * and loads no data.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class SignalsListViewModel : TabbedViewModelBase
    {
        private readonly IImageResourcesMapper iImageResourcesMapper;

        public SignalsListViewModel(
            ILogger<SignalsListViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IImageResourcesMapper iImageResourcesMapper
            )
            : base(
                iLogger, 
                taskHelperFactory
                ) 
        {            
            // The mapper is required; a null one throws before the icon is built.
            this.iImageResourcesMapper = iImageResourcesMapper ?? throw new ArgumentNullException(nameof(iImageResourcesMapper));
            
            this.InitializeProperties();
        }

        /// <summary>
        /// There is nothing to load, so initialization reports success at once.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            return Task.FromResult(true);
        }

        private void InitializeProperties()
        {
            this.Title = Resources.Localization.AppResources.Signals;
            this.Icon = this.iImageResourcesMapper.Convert(Resources.Images.ImageResources.Signals, Resources.Enums.ImageType.Menu);
        }
    }
}
