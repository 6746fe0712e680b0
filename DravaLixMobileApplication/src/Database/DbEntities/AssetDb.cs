/*
 * SQLite row for one asset, keyed by its string Id, carrying display fields plus the UpdatedAt and
 * ExpiredAt timestamps that let it be served as cached data.
 */
using System;
using SQLite;
using DravaLix.Mobile.Application.Database.DbEntities.Base;

namespace DravaLix.Mobile.Application.Database.DbEntities
{
    public class AssetDb : EntityDbBase, IExpirable
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string TypeDescription { get; set; }
        public int Order { get; set; }
        public int DecimalPlaces { get; set; }
        public string ProviderCode { get; set; }
        public DateTime ExpiredAt { get; set; }
    }
}
