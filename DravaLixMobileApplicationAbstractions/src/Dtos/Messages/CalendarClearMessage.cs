/*
 * Message type with a single ForceClear flag and no other data.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class CalendarClearMessage
    {
        public bool ForceClear { get; set; }
    }
}
