/*
 * Wraps a market-tools HTTP API. Each Get method builds a relative URL, sends it through the
 * HttpClient set up in the constructor, and turns the body into response objects. Most endpoints
 * return JSON read with System.Text.Json. Candle history comes back as semicolon-separated text
 * lines, which Convert and ConvertLine parse into CandlestickResponse items. Every method catches
 * its own exceptions: all but GetForecastAsync return null, and all but GetAssetAsync log the
 * error first.
 */
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    public class MarketToolsRest : IMarketToolsRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<MarketToolsRest> iLogger;

        /// <summary>
        /// Exact pattern for the first field of each candle line: year, month, day, hour and minute
        /// joined by dashes, with no seconds. It is parsed with the invariant culture so the host
        /// culture cannot change how it is read.
        /// </summary>
        private const string TeleTraderCandleDateTimeFormat = "yyyy-MM-dd-HH-mm";
        /// <summary>
        /// Configures the injected client once. options.CurrentValue is read only here, so later
        /// changes to GatewayOptions do not reach an existing instance. Every URL below starts with
        /// a slash, so it resolves against the root of Server and ignores any path on it.
        /// </summary>
        public MarketToolsRest(
            HttpClient httpClient,
            IOptionsMonitor<GatewayOptions> options,
            ILogger<MarketToolsRest> iLogger)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            if (options is null)
            {
                throw new ArgumentNullException(nameof(options));
            }

            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            // HttpRequestHeader.Authorization.ToString() yields the header name, so every request
            // from this client carries AuthHeader as its Authorization value.
            this.httpClient.DefaultRequestHeaders.Add(HttpRequestHeader.Authorization.ToString(), options.CurrentValue.AuthHeader);

        }

        public async Task<IEnumerable<AssetResponse>> GetAssetAsync()
        {
            try
            {
                // The isFollow flag is always sent as true; no caller input reaches this URL.
                HttpResponseMessage response = await httpClient.GetAsync("/api/v1.0/markettools/assets?isFollow=true", "Get Assets"); 
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                AssetListResponse model = JsonSerializer.Deserialize<AssetListResponse>(await response.Content.ReadAsStringAsync());
                // A JSON null body or a missing Assets property gives null, the same value the
                // catch returns.
                return model?.Assets; 
            }
            catch (Exception)
            {
                return null;
                
            } 
        }

        public async Task<IEnumerable<CandlestickResponse>> GetCandleAsync(CandlestickFilterRequest request)
        {
            try
            {
                // The request parameter is one space-separated command: asset id, period type,
                // take count, then start and end dates as yyyyMMdd. The dataLoader and timeZone
                // values are fixed.
                var candleUrl = new StringBuilder("/api/v1.0/markettools/priceproviderhistory");
                candleUrl
                    .AppendFormat("?dataLoader={0}", "ttws")
                    .AppendFormat("&timeZone={0}", "Etc/GMT")
                    .AppendFormat("&request=HISTORY {0} {1} {2} {3} {4}", request.AssetId, request.PeriodType, request.Take, request.StartDate.ToString("yyyyMMdd"), request.EndDate.ToString("yyyyMMdd"))
                ;
                var resource = candleUrl.ToString();
                HttpResponseMessage response = await httpClient.GetAsync(resource, "Get Candles");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                var content = await response.Content.ReadAsStringAsync();
                // The body is plain text, not JSON. Convert returns an empty list for a blank
                // body, so null from this method only comes from the catch.
                return Convert(content);
            }
            catch (Exception e)
            {
                iLogger.LogError(e, "GetCandleAsync");
                return null;
            }
        }
        public async Task<PushTokenResponse> GetPushTokenAsync()
        {
            try
            {
                HttpResponseMessage response = await httpClient.GetAsync("/api/v1.0/markettools/pushtoken", "Get PushToken");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<PushTokenResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, "GetPushTokenAsync");
                return null;
            } 
        }
        public async Task<KeyTechnicalResponse> GetKeyLevelsAsync(string assetId)
        {
            try
            {
                var url = $"/api/v1.0/markettools/keytechnicals/{assetId}";
                HttpResponseMessage response = await httpClient.GetAsync(url, "Get KeyTechnicals");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<KeyTechnicalResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, "GetKeyLevelsAsync");
                return null;
            }
        }

        public async Task<SentimentStudyListResponse> GetTechnicalIndicatorsAsync(string assetId)
        {
            try
            {
                var url = $"/api/v1.0/markettools/sentiment/{assetId}";
                HttpResponseMessage response = await httpClient.GetAsync(url, "Get KeyTechnicals");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<SentimentStudyListResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, "GetTechnicalIndicatorsAsync");
                return null;
            }
        }

        public async Task<ForecastStudyListResponse> GetForecastAsync(string cultureName, string assetId)
        {
            try
            {
                // cultureName goes in as a path segment ahead of markettools, unlike the other
                // endpoints.
                var url = $"/api/v1.0/{cultureName}/markettools/forecast/{assetId}";
                HttpResponseMessage response = await httpClient.GetAsync(url, "Get Forecast");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<ForecastStudyListResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, "GetForecastAsync");
                throw;
            }
        }

        /// <summary>
        /// Splits the body on line feeds and skips the first and last parts. For example, a header,
        /// two data lines and a trailing newline split into four parts, and only the middle two are
        /// parsed. A final data line with no trailing newline is dropped. Lines that ConvertLine
        /// rejects are skipped rather than failing the whole result.
        /// </summary>
        public IEnumerable<CandlestickResponse> Convert(string source)
        {
            var result = new List<CandlestickResponse>();
            if (!string.IsNullOrWhiteSpace(source))
            {
                var lines = source.Split('\n');
                for (var index = 1; index < lines.Length - 1; index++) // Skip first line and last
                {
                    // With CRLF endings the carriage return stays on the eighth field, which is
                    // never parsed, so it does not reject the line.
                    var lineSplitted = lines[index].Split(';');
                    var item = ConvertLine(lineSplitted);
                    if (item != null)
                    {
                        result.Add(item);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Needs exactly eight fields and reads them by position: 0 time, 1 open, 2 high, 3 low, 4
        /// close, 5 volume. Fields 6 and 7 must exist but are ignored. The checks short-circuit, so
        /// the first field that fails returns null. NumberStyles.Any with the invariant culture
        /// accepts forms such as "1,250.5", read as 1250.5.
        /// </summary>
        private CandlestickResponse ConvertLine(IReadOnlyList<string> line)
        {
            CandlestickResponse item = null;
            if (line.Count == 8 && DateTime.TryParseExact(line[0], TeleTraderCandleDateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime) && double.TryParse(line[1], NumberStyles.Any, CultureInfo.InvariantCulture, out var open) && double.TryParse(line[4], NumberStyles.Any, CultureInfo.InvariantCulture, out var close) && double.TryParse(line[2], NumberStyles.Any, CultureInfo.InvariantCulture, out var high) && double.TryParse(line[3], NumberStyles.Any, CultureInfo.InvariantCulture, out var low) && double.TryParse(line[5], NumberStyles.Any, CultureInfo.InvariantCulture, out var volume))
            {
                item = new CandlestickResponse
                {
                    DateTime = dateTime,
                    Open = open,
                    Close = close,
                    High = high,
                    Low = low,
                    Volume = volume
                };
            }

            return item;
        }
    }
}
