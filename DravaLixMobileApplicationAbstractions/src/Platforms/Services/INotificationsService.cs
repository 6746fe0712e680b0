/*
 * Reports as a bool whether notifications are enabled.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface INotificationsService
    {
        bool HasNotificationsEnabled();
    }
}
