namespace DravaLix.Framework.Abstractions.AnalyticsSDK
{
    /// <summary>
    /// Declares the namespace that DravaLix.Mobile.MVVM's RecordingsDetailCarouselViewModel imports; no member of it is called by any part.
    /// </summary>
    internal static class AnalyticsSdkNamespace
    {
    }
}
