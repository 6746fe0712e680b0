namespace DravaLix.Sdk.Gateway.Services.Messages.Log
{
    /// <summary>
    /// Declares the namespace that the app layer's ILogAppService imports; the log messages it
    /// sends travel as the LogRequest types of DravaLix.Sdk.Gateway.Services.Requests.
    /// </summary>
    internal static class LogMessagesNamespace
    {
    }
}
