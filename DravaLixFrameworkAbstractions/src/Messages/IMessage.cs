namespace DravaLix.Framework.Abstractions.Messages
{
    /// <summary>
    /// A command or event that is sent to its handler.
    /// </summary>
    public interface IMessage
    {
    }
}
