/*
 * Maps the app's CandlePeriodType enum onto the string period codes in CandlePeriodTypeConst, so a
 * period chosen in the app can be passed on as text.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Constants;

namespace DravaLix.Mobile.Application.Abstractions
{
    public static class CandlePeriodTypeExtensions
    {
        /// <summary>
        /// Each of the eleven named members maps to the constant for the same period. No case falls
        /// through, so the order of the cases has no effect.
        /// </summary>
        public static string ToValue(this CandlePeriodType source)
        {
            switch (source)
            {
                case CandlePeriodType.Intraday1:
                    return CandlePeriodTypeConst.INTRADAY_1;
                case CandlePeriodType.Intraday5:
                    return CandlePeriodTypeConst.INTRADAY_5;
                case CandlePeriodType.Intraday15:
                    return CandlePeriodTypeConst.INTRADAY_15;
                case CandlePeriodType.Intraday30:
                    return CandlePeriodTypeConst.INTRADAY_30;
                case CandlePeriodType.Intraday60:
                    return CandlePeriodTypeConst.INTRADAY_60;
                case CandlePeriodType.Intraday120:
                    return CandlePeriodTypeConst.INTRADAY_120;
                case CandlePeriodType.Intraday180:
                    return CandlePeriodTypeConst.INTRADAY_180;
                case CandlePeriodType.Intraday240:
                    return CandlePeriodTypeConst.INTRADAY_240;
                case CandlePeriodType.Daily:
                    return CandlePeriodTypeConst.DAILY;
                case CandlePeriodType.Weekly:
                    return CandlePeriodTypeConst.WEEKLY;
                case CandlePeriodType.Monthly:
                    return CandlePeriodTypeConst.MONTHLY;
                // Any value outside the named members, such as an enum cast from an out-of-range
                // integer, becomes the Intraday1 code instead of throwing.
                default:
                    return CandlePeriodTypeConst.INTRADAY_1;
            }
        }
    }
}
