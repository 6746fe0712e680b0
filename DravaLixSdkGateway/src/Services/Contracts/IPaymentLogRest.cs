namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    /// <summary>
    /// Sends payment log entries (PaymentLogRequest); false when sending fails.
    /// </summary>
    public interface IPaymentLogRest : ILogRest
    {
    }
}
