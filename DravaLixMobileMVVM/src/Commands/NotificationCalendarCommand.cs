using System;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Models;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.Commands
{
    /// <summary>
    /// Follows or unfollows the tapped calendar event for notifications. Views create it without
    /// arguments, so the user manager is taken from the service locator; the optional action runs
    /// after each change.
    /// </summary>
    public class NotificationCalendarCommand : DelegateCommand<EventDateModel>
    {
        public NotificationCalendarCommand() : this(null)
        {
        }

        public NotificationCalendarCommand(Action onToggled)
            : base(async (eventDate) => await ToggleAsync(eventDate, onToggled))
        {
        }

        private static async Task ToggleAsync(EventDateModel eventDate, Action onToggled)
        {
            if (eventDate == null)
                return;

            var iUserManager = ServiceLocator.Resolve<IUserManager>();

            try
            {
                if (eventDate.IsSubscribedToNotification)
                    await iUserManager.UnfollowCalendarEventAsync(eventDate.EventId);
                else
                    await iUserManager.FollowCalendarEventAsync(eventDate.EventId);

                eventDate.IsSubscribedToNotification = !eventDate.IsSubscribedToNotification;
                onToggled?.Invoke();
            }
            catch (Exception exception)
            {
                ServiceLocator.Resolve<ILogger<NotificationCalendarCommand>>()?.LogError(exception, "Could not change the event notification.");
            }
        }
    }
}
