/*
 * Marks one asset as a favorite; the row holds only the asset's string Id.
 */
using SQLite;
using DravaLix.Mobile.Application.Database.DbEntities.Base;

namespace DravaLix.Mobile.Application.Database.DbEntities
{
    public class FavoriteAssetDb : EntityDbBase
    {
        [PrimaryKey]
        public string Id { get; set; }
    }
}
