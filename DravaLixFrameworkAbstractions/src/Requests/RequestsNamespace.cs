namespace DravaLix.Framework.Abstractions.Requests
{
    /// <summary>
    /// Declares the namespace that the gateway's UserRest imports; no member of it is called
    /// by any part.
    /// </summary>
    internal static class RequestsNamespace
    {
    }
}
