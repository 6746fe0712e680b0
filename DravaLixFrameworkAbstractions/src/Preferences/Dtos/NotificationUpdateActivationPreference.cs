using System.Collections.Generic;

namespace DravaLix.Framework.Abstractions.Preferences.Dtos
{
    /// <summary>
    /// Notification topics the user turned on or off, by topic id.
    /// </summary>
    public class NotificationUpdateActivationPreference
    {
        public Dictionary<string, bool> Values { get; set; } = new Dictionary<string, bool>();
    }
}
