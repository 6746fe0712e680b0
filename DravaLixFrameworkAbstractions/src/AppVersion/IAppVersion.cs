namespace DravaLix.Framework.Abstractions.AppVersion
{
    /// <summary>
    /// Version of the running app.
    /// </summary>
    public interface IAppVersion
    {
        string CurrentVersion { get; }
    }
}
