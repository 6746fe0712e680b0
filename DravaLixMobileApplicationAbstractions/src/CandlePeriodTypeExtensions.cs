using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions
{
    /// <summary>
    /// Maps chart period values to the period strings written into candle requests and results.
    /// </summary>
    public static class CandlePeriodTypeExtensions
    {
        public static string ToValue(this CandlePeriodType source)
        {
            switch (source)
            {
                case CandlePeriodType.Intraday1:
                    return "INTRADAY 1";
                case CandlePeriodType.Intraday5:
                    return "INTRADAY 5";
                case CandlePeriodType.Intraday15:
                    return "INTRADAY 15";
                case CandlePeriodType.Intraday30:
                    return "INTRADAY 30";
                case CandlePeriodType.Intraday60:
                    return "INTRADAY 60";
                case CandlePeriodType.Intraday120:
                    return "INTRADAY 120";
                case CandlePeriodType.Intraday180:
                    return "INTRADAY 180";
                case CandlePeriodType.Intraday240:
                    return "INTRADAY 240";
                case CandlePeriodType.Daily:
                    return "DAILY";
                case CandlePeriodType.Weekly:
                    return "WEEKLY";
                case CandlePeriodType.Monthly:
                    return "MONTHLY";
                // Any value without a case, such as a cast integer, falls back to the one-minute
                // string, so a new enum member needs its own case here.
                default:
                    return "INTRADAY 1";
            }
        }
    }
}
