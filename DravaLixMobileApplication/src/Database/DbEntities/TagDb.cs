/*
 * SQLite row for one tag, keyed by Guid, recording the culture it was fetched for and when it
 * expires.
 */
using System;
using SQLite;
using DravaLix.Mobile.Application.Database.DbEntities.Base;

namespace DravaLix.Mobile.Application.Database.DbEntities
{
    public class TagDb : EntityDbBase, IExpirable
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string CultureName { get; set; }

        public DateTime ExpiredAt { get; set; }
    }
}
