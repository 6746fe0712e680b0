/*
 * Empty message type that carries no data beyond its type.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class FCMTokenUpdateMessage
    {
    }
}
