namespace DravaLix.Framework.Abstractions.Invariant.Exceptions
{
    /// <summary>
    /// Declares the namespace that 005's SettingsViewModel and Signals view models imports; no member of it is called by any part.
    /// </summary>
    internal static class InvariantExceptionsNamespace
    {
    }
}
