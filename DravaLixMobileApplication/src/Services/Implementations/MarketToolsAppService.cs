/*
 * Serves market data to the app: asset lists, candlesticks, key technical levels, technical
 * indicators, forecasts and a push token. Each request goes to the market tools REST client, and
 * each response type is converted by its own mapper. Assets are read from a local repository
 * first: cached data is returned at once, and when it has expired a background task refetches from
 * REST and rewrites the repository. When the cache holds nothing, the caller waits for REST and
 * the result is saved in the background. The push token is kept in secured storage with an
 * absolute UTC expiry and is fetched again only after that expiry.
 */
using DravaLix.Framework.Abstractions.SecuredStorage;
using DravaLix.Mobile.Application.Abstractions;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Exceptions;
using DravaLix.Mobile.Application.Services.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class MarketToolsAppService : IMarketToolsAppService
    {
        /// <summary>
        /// Key used for both reading and writing the cached push token and its expiry in secured
        /// storage.
        /// </summary>
        private const string PushTokenCachedKey = "pushToken";
        /// <summary>
        /// Caps both the number of candles requested and the days of history, so the window starts
        /// 800 days before now.
        /// </summary>
        private const int MaxCandlesLoaded = 800;

        private const CandlePeriodType DefaultCandleType = CandlePeriodType.Intraday1;

        private readonly ILogger iLogger;
        private readonly IMarketToolsRest iMarketToolsRest;
        private readonly IAssetResponseMapper iAssetResponseMapper;
        private readonly ICandleStickFilterMapper iCandleStickFilterMapper;
        private readonly ICandleStickMapper iCandleStickMapper;
        private readonly IPushTokenMapper iPushTokenMapper;
        private readonly IRateKeyLevelPivotPointMapper iKeyLevelMapper;
        private readonly IRateTechnicalIndicatorsMapper iTechIndicatorsMapper;
        private readonly IRateForecastStudyMapper iForecastMapper;
        private readonly IAssetRepository iAssetRepository;
        private readonly ISecuredStorage iSecuredStorage;
        /// <summary>
        /// Read through CurrentValue on each asset conversion, so a changed provider id takes
        /// effect on the next REST fetch.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> options;

        public MarketToolsAppService(
            ILogger<MarketToolsAppService> iLogger,
            IMarketToolsRest iMarketToolsRest,
            IAssetResponseMapper iAssetResponseMapper,
            ICandleStickFilterMapper iCandleStickFilterMapper,
            ICandleStickMapper iCandleStickMapper,
            IPushTokenMapper iPushTokenMapper,
            IRateKeyLevelPivotPointMapper iKeyLevelMapper,
            IRateTechnicalIndicatorsMapper iTechIndicatorsMapper,
            IRateForecastStudyMapper iForecastMapper,
            IAssetRepository iAssetRepository,
            ISecuredStorage iSecuredStorage,
            IOptionsMonitor<ApplicationOptions> options)
        {
            // Every dependency is required, so a missing one fails at construction rather than at
            // first use.
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iMarketToolsRest = iMarketToolsRest ?? throw new ArgumentNullException(nameof(iMarketToolsRest));
            this.iAssetResponseMapper = iAssetResponseMapper ?? throw new ArgumentNullException(nameof(iAssetResponseMapper));
            this.iCandleStickFilterMapper = iCandleStickFilterMapper ?? throw new ArgumentNullException(nameof(iCandleStickFilterMapper));
            this.iCandleStickMapper = iCandleStickMapper ?? throw new ArgumentNullException(nameof(iCandleStickMapper));
            this.iPushTokenMapper = iPushTokenMapper ?? throw new ArgumentNullException(nameof(iPushTokenMapper));
            this.iKeyLevelMapper = iKeyLevelMapper ?? throw new ArgumentNullException(nameof(iKeyLevelMapper));
            this.iTechIndicatorsMapper = iTechIndicatorsMapper ?? throw new ArgumentNullException(nameof(iTechIndicatorsMapper));
            this.iForecastMapper = iForecastMapper ?? throw new ArgumentNullException(nameof(iForecastMapper));
            this.iAssetRepository = iAssetRepository ?? throw new ArgumentNullException(nameof(iAssetRepository));
            this.iSecuredStorage = iSecuredStorage ?? throw new ArgumentNullException(nameof(iSecuredStorage));
            this.options = options ?? throw new ArgumentNullException(nameof(options));
        }

        public async Task<IEnumerable<Asset>> GetAssetAsync()
        {
            IEnumerable<Asset> result;

            var cache = await iAssetRepository.GetAsync();

            // An empty cached list counts as a miss, so the caller waits for REST instead of
            // getting nothing back.
            if (cache == null || cache.Data.IsNullOrEmpty())
            {
                result = await GetRestAsync();

                // The save runs in a task that is not awaited, so the caller gets the REST result
                // without waiting for the write, and this method does not observe any exception
                // from it.
                _ = Task.Run(async () =>
                {
                    await iAssetRepository.SaveAsync(result);
                });
            }
            else
            {
                result = cache.Data;

                // Expired data is still returned right away, and the refresh only benefits later
                // calls.
                if (cache.Expired)
                {
                    _ = Task.Run(async () =>
                    {
                        IEnumerable<Asset> response = await GetRestAsync();
                        // UpdateLocalDataAsync rewrites the repository only when the fetched list
                        // has items, so an empty or null fetch keeps the old cache.
                        await UpdateLocalDataAsync(response);
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Looks up one asset by id. On a cache miss, the whole list is fetched and searched, and
        /// the whole list is stored, so later lookups for other ids can be served from the
        /// repository.
        /// </summary>
        public async Task<Asset> GetAssetAsync(string assetId)
        {
            Asset result;

            var cache = await iAssetRepository.GetByIdAsync(assetId);

            if (cache == null)
            {
                IEnumerable<Asset> response = await GetRestAsync();

                // Null when REST returned nothing or when no asset carries this id.
                result = response?.FirstOrDefault(x => x.Id == assetId);

                _ = Task.Run(async () =>
                {
                    await iAssetRepository.SaveAsync(response);
                });
            }
            else
            {
                result = cache.Data;

                if (cache.Expired)
                {
                    _ = Task.Run(async () =>
                    {
                        IEnumerable<Asset> response = await GetRestAsync();
                        await UpdateLocalDataAsync(response);
                    });
                }
            }

            return result;
        }

        public async Task<IEnumerable<Candlestick>> GetCandleAsync(CandlestickFilter filter)
        {
            // When the mapper yields no request, REST is not called and an empty list is returned
            // after logging the asset id.
            CandlestickFilterRequest filterCandle = iCandleStickFilterMapper.Convert(filter);

            if (filterCandle is null)
            {
                iLogger.LogError($"Could not create the CandlestickFilter for AssetId '{{0}}'", filter?.AssetId);

                return new List<Candlestick>();
            }

            IEnumerable<CandlestickResponse> candlesResponse = await iMarketToolsRest.GetCandleAsync(filterCandle);

            // Select is lazy, so each candle is mapped when the caller enumerates the result. A
            // null from the REST client passes through as null.
            return candlesResponse?.Select(x => iCandleStickMapper.Convert(x));
        }

        /// <summary>
        /// Candles are requested by the asset's ProviderCode, with a filter built by GetFilter.
        /// Exceptions from the fetch are logged and swallowed. A blank ProviderCode skips the
        /// fetch, so it also ends in FinancialChartException below.
        /// </summary>
        public async Task<IEnumerable<Candlestick>> GetCandleByAssetAsync(Asset asset, CandlePeriodType candleType)
        {
            IEnumerable<Candlestick> candles = null;

            try
            {
                if (!String.IsNullOrWhiteSpace(asset.ProviderCode))
                {
                    candles = await GetCandleAsync(GetFilter(asset.ProviderCode, candleType));

                    // A null result leaves here and is returned to the caller without reaching the
                    // empty check.
                    if (candles is null)
                    {
                        return candles;
                    }
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error getting candles");
            }

            // Reached with an empty result, or with null after an exception or a blank provider
            // code; all of these become FinancialChartException.
            if (candles.IsNullOrEmpty())
            {
                throw new FinancialChartException("There are no candles");
            }

            return candles;
        }

        /// <summary>
        /// The window is the last Take days, long enough for Take candles of any period up to a
        /// day; a weekly or monthly period gets the fewer candles that those days hold.
        /// </summary>
        private CandlestickFilter GetFilter(string providerCode, CandlePeriodType candleType)
        {
            return new CandlestickFilter()
            {
                AssetId = providerCode,
                PeriodType = candleType.ToValue(),
                Take = MaxCandlesLoaded,
                StartDate = DateTime.UtcNow.AddDays(-MaxCandlesLoaded),
                EndDate = DateTime.UtcNow
            };
        }

        public async Task<string> GetPushTokenAsync()
        {
            // Captured once so that the validity check and the stored expiry use the same instant.
            DateTime now = DateTime.UtcNow;

            try
            {
                string validToken = await GetValidTokenAsync();

                if (validToken is null)
                {
                    PushToken pushToken = await GetPushTokenUsingRestAsync();

                    if (pushToken != null)
                    {
                        // Expiry is absolute. For example, ExpiresIn 3600 received at 10:00 UTC
                        // gives 11:00 UTC, and the token is reused until then.
                        DateTime expiration = now.AddSeconds((double)pushToken.ExpiresIn);

                        var authToken = new PushTokenCached
                        {
                            Token = pushToken.Token,
                            Expiration = expiration
                        };

                        // Stored before returning, so later calls read it through
                        // GetValidTokenAsync instead of calling REST.
                        await iSecuredStorage.SetAsync(PushTokenCachedKey, authToken);

                        return authToken.Token;
                    }
                }

                // Either the still-valid cached token, or null when no cached token was valid and
                // the mapper produced no PushToken.
                return validToken;
            }
            catch (Exception ex)
            {
                // Any failure in storage, REST or mapping ends in a null return instead of an
                // exception reaching the caller.
                iLogger.LogError(ex, "Error obtaining Authorization Token");
            }

            return null;

            async Task<string> GetValidTokenAsync()
            {
                PushTokenCached authToken = await iSecuredStorage.GetAsync<PushTokenCached>(PushTokenCachedKey);

                // The comparison is strict, so a token whose expiry equals the captured now is
                // treated as expired.
                if (authToken != null && authToken.Expiration > now)
                {
                    return authToken.Token;
                }
                return null;
            }

            async Task<PushToken> GetPushTokenUsingRestAsync()
            {
                PushTokenResponse pushTokenResponse = await iMarketToolsRest.GetPushTokenAsync();

                return iPushTokenMapper.Convert(pushTokenResponse);
            }
        }

        public async Task<IEnumerable<RateKeyLevelPivotPoint>> GetKeyLevelsAsync(string assetId)
        {
            KeyTechnicalResponse response = await iMarketToolsRest.GetKeyLevelsAsync(assetId);

            // Null at any step of the chain (response, technical data or pivot points) gives null
            // rather than an empty sequence. Mapping is deferred until enumeration.
            return response?.TechnicalData?.PivotPoints?.Select(x => iKeyLevelMapper.Convert(x));
        }

        public async Task<IEnumerable<RateTechnicalIndicators>> GetTechnicalIndicatorsAsync(string assetId)
        {
            SentimentStudyListResponse response = await iMarketToolsRest.GetTechnicalIndicatorsAsync(assetId);

            // Same null propagation as the key levels: a missing response or Values list gives
            // null.
            return response?.Values?.Select(x => iTechIndicatorsMapper.Convert(x));
        }

        public async Task<IEnumerable<RateForecastStudy>> GetForecastAsync(string cultureName, string assetId)
        {
            // The culture name is passed straight to the REST call along with the asset id.
            ForecastStudyListResponse response = await iMarketToolsRest.GetForecastAsync(cultureName, assetId);

            return response?.Values?.Select(x => iForecastMapper.Convert(x));
        }

        private RateKeyLevelPivotPoint GetKeyLevel(KeyTechnicalPivotPointsResponse x) => iKeyLevelMapper.Convert(x);

        private RateTechnicalIndicators GetTechIndicator(SentimentStudyResponse x) => iTechIndicatorsMapper.Convert(x);

        private RateForecastStudy GetForecast(ForecastStudyResponse x) => iForecastMapper.Convert(x);

        private async Task<IEnumerable<Asset>> GetRestAsync()
        {
            IEnumerable<AssetResponse> assetResponse = await iMarketToolsRest.GetAssetAsync();
            // Every asset is converted with the provider id taken from the current options.
            return assetResponse?.Select(x => iAssetResponseMapper.Convert(x, options.CurrentValue.TTProviderId));
        }

        private async Task UpdateLocalDataAsync(IEnumerable<Asset> assets)
        {
            if (!assets.IsNullOrEmpty())
            {
                // Clearing first makes the stored set exactly the new list, so assets no longer
                // returned by REST are dropped.
                await iAssetRepository.ClearAsync();
                await iAssetRepository.SaveAsync(assets);
            }
        }
    }
}
