/*
 * Empty message type whose only information is its type itself.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class ClearSignalCountMessage
    {
    }
}
