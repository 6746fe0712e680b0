/*
 * Empty message type: it carries no data, so its type alone is the signal.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class CalendarFilterUpdatedMessage
    {

    }
}
