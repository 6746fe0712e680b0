/*
 * Market data contract: all assets, one asset by id, candles by filter or by asset and period, a
 * push token, and per-asset key levels, technical indicators and forecasts.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IMarketToolsAppService
    {
        Task<IEnumerable<Asset>> GetAssetAsync();
        /// <summary>
        /// GetAssetAsync is overloaded: without an id it returns the full sequence, and with an id
        /// it returns a single Asset.
        /// </summary>
        Task<Asset> GetAssetAsync(string assetId);
        Task<IEnumerable<Candlestick>> GetCandleAsync(CandlestickFilter filter);
        Task<IEnumerable<Candlestick>> GetCandleByAssetAsync(Asset asset, CandlePeriodType candleType);
        Task<string> GetPushTokenAsync();
        Task<IEnumerable<RateKeyLevelPivotPoint>> GetKeyLevelsAsync(string assetId);
        Task<IEnumerable<RateTechnicalIndicators>> GetTechnicalIndicatorsAsync(string assetId);
        /// <summary>
        /// Forecasts also take a culture name, unlike the other per-asset queries.
        /// </summary>
        Task<IEnumerable<RateForecastStudy>> GetForecastAsync(string cultureName, string assetId);
    }
}
