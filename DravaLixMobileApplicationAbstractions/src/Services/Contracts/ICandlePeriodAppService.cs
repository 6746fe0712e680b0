/*
 * Reports whether a tick time falls in the same candle as the last candle time, for a candle type
 * given as a string.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface ICandlePeriodAppService
    {
        bool DataIsFromSameCandle(string candleType, DateTime lastCandleDate, DateTime tickDate);
    }
}
