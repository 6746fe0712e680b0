namespace DravaLix.Framework.Abstractions.Collections.Dtos
{
    /// <summary>
    /// Declares the namespace that 005's SettingsViewModel imports; no member of it is called by any part.
    /// </summary>
    internal static class CollectionsDtosNamespace
    {
    }
}
