/*
 * Builds NotificationTopicModel entries from notification topic options, looking up the title and
 * description keys in the AppResources localized strings through a ResourceManager. The source's
 * IsActive becomes the model's selection state. After Dispose drops the resource manager, further
 * conversions still succeed but get a null title and description.
 */
using System;
using System.Resources;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.MVVM.Extensions;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Resources.Localization;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class NotificationTopicMapper : INotificationTopicMapper, IDisposable
    {
        private ResourceManager resourceManager;

        public NotificationTopicMapper()
        {
            resourceManager = new ResourceManager(typeof(AppResources));
        }

        public NotificationTopicModel Convert(NotificationTopic source)
        {
            if (source == null) {
                return null;
            }

            var destination = new NotificationTopicModel() {
                Id                      = source.Id,
                IsSelected              = source.IsActive,
                Description             = resourceManager?.GetString(source.DescriptionKey),
                Title                   = resourceManager?.GetString(source.TitleKey)
            };

            return destination;
        }

        public void Dispose()
        {
            resourceManager = null;
        }
    }
}
