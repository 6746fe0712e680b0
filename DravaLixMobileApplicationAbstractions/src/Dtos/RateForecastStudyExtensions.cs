/*
 * Extension that checks a forecast study has all three statistics sets.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public static class RateForecastStudyExtensions
    {
        public static bool IsValid(this RateForecastStudy source) 
        {
            // A null source makes each ?. yield null, so a null study returns false instead of
            // throwing.
            if (source?.WeekStatics is null  ||
                source?.MonthStatics is null ||
                source?.QuarterStatics is null)
                return false;

            return true;
        }
    }
}
