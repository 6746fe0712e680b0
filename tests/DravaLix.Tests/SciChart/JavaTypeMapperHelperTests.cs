/*
 * Checks that the helper maps .NET comparables to matching Java objects and back. A double becomes
 * a Java double and a DateTime a Java date. Each round trip, an int included, returns an equal
 * value.
 */
using System;
using SciChart.Core.Utility;

namespace DravaLix.Tests.SciChart
{
    public class JavaTypeMapperHelperTests
    {
        [Fact]
        public void Net_values_go_to_java_values_and_back_unchanged()
        {
            var when = new DateTime(2024, 3, 1, 9, 30, 0, DateTimeKind.Utc);

            Assert.IsType<Java.Lang.Double>(JavaTypeMapperHelper.FromComparable(1.5));
            Assert.IsType<Java.Util.Date>(JavaTypeMapperHelper.FromComparable(when));
            Assert.Equal(1.5, JavaTypeMapperHelper.ToComparable(JavaTypeMapperHelper.FromComparable(1.5)));
            Assert.Equal(42, JavaTypeMapperHelper.ToComparable(JavaTypeMapperHelper.FromComparable(42)));
            Assert.Equal(when, JavaTypeMapperHelper.ToComparable(JavaTypeMapperHelper.FromComparable(when)));
            // A null Java value maps back to null.
            Assert.Null(JavaTypeMapperHelper.ToComparable(null));
        }
    }
}
