namespace DravaLix.Framework.Abstractions.AnalyticScreenMapper
{
    /// <summary>
    /// Maps a view-model type name to the screen name reported to analytics.
    /// </summary>
    public interface IAnalyticScreenMapper
    {
        string Convert(string source);
    }
}
