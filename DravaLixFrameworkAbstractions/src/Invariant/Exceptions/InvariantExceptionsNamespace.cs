namespace DravaLix.Framework.Abstractions.Invariant.Exceptions
{
    /// <summary>
    /// Declares the namespace that DravaLix.Mobile.MVVM's SettingsViewModel and Signals view models imports; no member of it is called by any part.
    /// </summary>
    internal static class InvariantExceptionsNamespace
    {
    }
}
