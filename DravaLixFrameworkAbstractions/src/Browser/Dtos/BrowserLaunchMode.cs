namespace DravaLix.Framework.Abstractions.Browser.Dtos
{
    /// <summary>
    /// Where an address opens: inside the app or in the system browser.
    /// </summary>
    public enum BrowserLaunchMode
    {
        SystemPreferred = 0,
        External = 1
    }
}
