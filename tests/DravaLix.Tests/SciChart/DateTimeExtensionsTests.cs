/*
 * Checks the conversion between .NET DateTime values and Java dates as a millisecond count from
 * the epoch, in both directions.
 */
using System;
using SciChart.Core.Utility;

namespace DravaLix.Tests.SciChart
{
    public class DateTimeExtensionsTests
    {
        [Fact]
        public void ToDate_counts_milliseconds_from_the_epoch_and_FromDate_reads_them_back_in_utc()
        {
            var when = new DateTime(2024, 3, 1, 12, 30, 15, 250, DateTimeKind.Utc);

            var date = when.ToDate();

            // Worked: 2024-03-01T00:00Z is 1709251200 s. Adding 12:30:15, which is 45015 s, gives
            // 1709296215 s, and times 1000 plus 250 ms gives this value.
            Assert.Equal(1709296215250L, date.Time);
            Assert.Equal(when, date.FromDate());
            Assert.Equal(DateTimeKind.Utc, date.FromDate().Kind);
        }

        [Fact]
        public void ToDate_takes_a_local_date_as_the_same_instant()
        {
            var local = new DateTime(2024, 3, 1, 12, 0, 0, DateTimeKind.Local);

            // A local time converts to the same instant, so reading it back yields its UTC form.
            Assert.Equal(local.ToUniversalTime(), local.ToDate().FromDate());
        }
    }
}
