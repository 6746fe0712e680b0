/*
 * Message holding a ForceClear flag and a ContentType value.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class PostClearMessage
    {
        public bool ForceClear { get; set; }
        public ContentType ContentType { get; set; }
    }
}
