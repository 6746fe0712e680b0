namespace DravaLix.Framework.Abstractions.Hosts
{
    /// <summary>
    /// Declares the namespace that 006's CalendarNotificationsView imports; no member of it is called by any part.
    /// </summary>
    internal static class HostsNamespace
    {
    }
}
