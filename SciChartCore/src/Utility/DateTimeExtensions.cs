using System;

namespace SciChart.Core.Utility
{
	/// <summary>
	/// Converts between .NET dates and Java dates. A Java date is an instant counted in
	/// milliseconds from 1970-01-01 UTC; a local .NET date is converted to UTC first and an
	/// unspecified one is taken as UTC, so values read back come out in UTC.
	/// </summary>
	public static class DateTimeExtensions
	{
		public static global::Java.Util.Date ToDate (this DateTime dateTime)
		{
			var utc = dateTime.Kind == DateTimeKind.Local ? dateTime.ToUniversalTime () : DateTime.SpecifyKind (dateTime, DateTimeKind.Utc);
			return new global::Java.Util.Date (new DateTimeOffset (utc).ToUnixTimeMilliseconds ());
		}

		public static DateTime FromDate (this global::Java.Util.Date date)
		{
			if (date == null)
				return default (DateTime);
			return DateTimeOffset.FromUnixTimeMilliseconds (date.Time).UtcDateTime;
		}
	}
}
