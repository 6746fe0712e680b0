namespace DravaLix.Framework.Abstractions.Collections.Dtos
{
    /// <summary>
    /// Declares the namespace that DravaLix.Mobile.MVVM's SettingsViewModel imports; no member of it is called by any part.
    /// </summary>
    internal static class CollectionsDtosNamespace
    {
    }
}
