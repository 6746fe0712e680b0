/*
 * Decides whether two timestamps fall in the same candle of a named period. Each date is turned
 * into whole minutes since DateTime.MinValue, and those minutes are divided by the candle length
 * in minutes.
 */
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Sdk.Gateway.Constants;
using System;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class CandlePeriodAppService : ICandlePeriodAppService
    {
        /// <summary>
        /// Buckets are counted from DateTime.MinValue, and DateTimeKind is ignored. Every day is
        /// 1440 minutes, so intraday periods up to 240 minutes start at midnight. Example with
        /// INTRADAY_15: 10:14 and 10:16 fall in buckets 40 and 41 counted from midnight, so they
        /// are different candles, while 10:16 and 10:29 share bucket 41.
        /// </summary>
        public bool DataIsFromSameCandle(string candleType, DateTime lastCandleDate, DateTime tickDate)
        {
            bool DatesAreFromSameCandle(int candleMinutes)
            {
                // The cast drops seconds, and the minute count fits in an int for dates up to
                // roughly the year 4000.
                int minutesUntilLastTickDate = (int)(lastCandleDate - DateTime.MinValue).TotalMinutes;
                int minutesUntilTickDate = (int)(tickDate - DateTime.MinValue).TotalMinutes;
                int candleTimestampOfLastTickDate = minutesUntilLastTickDate / candleMinutes;
                int candleTimestampOfTickDate = minutesUntilTickDate / candleMinutes;

                return candleTimestampOfLastTickDate == candleTimestampOfTickDate;
            }
            switch (candleType)
            {
                case CandlePeriodTypeConst.INTRADAY_1:
                    return DatesAreFromSameCandle(1);
                case CandlePeriodTypeConst.INTRADAY_5:
                    return DatesAreFromSameCandle(5);
                case CandlePeriodTypeConst.INTRADAY_15:
                    return DatesAreFromSameCandle(15);
                case CandlePeriodTypeConst.INTRADAY_30:
                    return DatesAreFromSameCandle(30);
                case CandlePeriodTypeConst.INTRADAY_60:
                    return DatesAreFromSameCandle(60);
                case CandlePeriodTypeConst.INTRADAY_120:
                    return DatesAreFromSameCandle(120);
                case CandlePeriodTypeConst.INTRADAY_180:
                    return DatesAreFromSameCandle(180);
                case CandlePeriodTypeConst.INTRADAY_240:
                    return DatesAreFromSameCandle(240);
                case CandlePeriodTypeConst.DAILY:
                    return DatesAreFromSameCandle(24 * 60 * 1);
                case CandlePeriodTypeConst.WEEKLY:
                    return DatesAreFromSameCandle(24 * 60 * 7);
                // Any other type, including null or an unknown string, is bucketed in 30-day
                // blocks rather than calendar months.
                default:
                    return DatesAreFromSameCandle(24 * 60 * 30);      
            }        
        }
    }
}
