/*
 * Chooses the tab icon by passing the Clock name and the Menu image kind to the image mapper. The
 * mapper field is set before InitializeProperties runs, because building the icon reads it.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// Container for the calendar tabs (today, tomorrow, this week); it only sets its own title
    /// and icon and loads no data.
    /// </summary>
    public class CalendarListViewModel : TabbedViewModelBase
    {
        private readonly IImageResourcesMapper iImageResourcesMapper;

        public CalendarListViewModel(
            ILogger<CalendarListViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IImageResourcesMapper iImageResourcesMapper
            )
            : base(
                iLogger, 
                taskHelperFactory
                ) 
        {            
            // Assigned before InitializeProperties, which reads it; with the order reversed, the
            // icon lookup would dereference a null field.
            this.iImageResourcesMapper = iImageResourcesMapper ?? throw new ArgumentNullException(nameof(iImageResourcesMapper));
            
            this.InitializeProperties();
        }

        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Completes at once with success, so opening the tabs never waits on data here.
            return Task.FromResult(true);
        }

        private void InitializeProperties()
        {
            this.Title = Resources.Localization.AppResources.Calendar;
            // The Menu kind has the same value as its LeftMenu alias.
            this.Icon = this.iImageResourcesMapper.Convert(Resources.Images.ImageResources.Clock, Resources.Enums.ImageType.Menu);
        }
    }
}
