/*
 * Holds the SciChart license contract as a string.
 */
namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class SciChartOptions
    {
        public string LicenseContract { get; set; }
    }
}
