/*
 * Holds the local database name and data lifetimes in minutes; AssetRepository adds
 * AssetDbExpMinutes to the save time to set expiry.
 */
namespace DravaLix.Mobile.Application.Options
{
    public class DatabaseOptions
    {
        public string? LocalDatabaseName { get; set; }

        public int AssetDbExpMinutes { get; set; }

        public int TagDbExpMinutes { get; set; }

        public int CalendarSettingDbExpMinutes { get; set; }

        public int InsightsFilterDbExpMinutes { get; set; }
    }
}
