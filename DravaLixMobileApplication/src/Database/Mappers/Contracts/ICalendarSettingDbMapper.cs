/*
 * Converts calendar settings to their stored row, stamped with a caller-given update time, and
 * converts stored rows back to settings.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;

namespace DravaLix.Mobile.Application.Database.Mappers.Contracts
{
    public interface ICalendarSettingDbMapper
    {
        CalendarSettingDb Convert(CalendarSetting source, DateTime updatedAt);
        CalendarSetting Convert(CalendarSettingDb source);
    }
}
