namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    /// <summary>
    /// Content of a signal message: editorial or trade.
    /// </summary>
    public interface ISignalMessageContent
    {
    }
}
