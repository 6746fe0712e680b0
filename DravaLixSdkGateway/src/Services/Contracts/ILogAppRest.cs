namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    /// <summary>
    /// Sends app log entries (AppLogRequest); false when sending fails.
    /// </summary>
    public interface ILogAppRest : ILogRest
    {
    }
}
