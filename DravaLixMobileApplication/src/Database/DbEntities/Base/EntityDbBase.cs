/*
 * Base for stored entities, adding an UpdatedAt timestamp column to each subclass's table.
 */
using System;

namespace DravaLix.Mobile.Application.Database.DbEntities.Base
{
    public abstract class EntityDbBase
    {
        public DateTime UpdatedAt { get; set; }
    }
}
