/*
 * Contract for market data: a push token, candles for a CandlestickFilterRequest, the asset list,
 * and key levels, indicators and forecasts for one asset id.
 */
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface IMarketToolsRest
    {
        Task<PushTokenResponse> GetPushTokenAsync();

        Task<IEnumerable<CandlestickResponse>> GetCandleAsync(CandlestickFilterRequest request);

        Task<IEnumerable<AssetResponse>> GetAssetAsync();

        Task<KeyTechnicalResponse> GetKeyLevelsAsync(string assetId);

        Task<SentimentStudyListResponse> GetTechnicalIndicatorsAsync(string assetId);

        /// <summary>
        /// Only the forecast call also takes a culture name, placed before the asset id.
        /// </summary>
        Task<ForecastStudyListResponse> GetForecastAsync(string cultureName, string assetId);
    }
}
