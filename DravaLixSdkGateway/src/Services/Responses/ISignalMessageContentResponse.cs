namespace DravaLix.Sdk.Gateway.Services.Responses
{
    /// <summary>
    /// Content of a signal message: SignalEditorialMessageResponse or SignalTradeMessageResponse,
    /// picked by SignalMessageResponseConvert from the message's contentType.
    /// </summary>
    public interface ISignalMessageContentResponse
    {
    }
}
