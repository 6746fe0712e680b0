namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    /// <summary>
    /// A trade that a trade signal message is built from.
    /// </summary>
    public interface ISignalTradeMessage
    {
    }
}
