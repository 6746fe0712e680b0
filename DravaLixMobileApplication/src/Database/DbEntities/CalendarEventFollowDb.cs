/*
 * Row whose only data is a calendar event Guid, serving as its primary key.
 */
using System;
using SQLite;
using DravaLix.Mobile.Application.Database.DbEntities.Base;

namespace DravaLix.Mobile.Application.Database.DbEntities
{
    public class CalendarEventFollowDb : EntityDbBase
    {
        [PrimaryKey]
        public Guid Id { get; set; }
    }
}
