/*
 * Reads calendar event dates, single events and event history from the gateway's v2.0 API. Every
 * endpoint embeds a language segment from GetCulture, so results follow the current thread's
 * culture at the moment of the call. The two historical methods share
 * InternalGetHistoricalDataAsync and differ only in the take limit. Argument checks throw, but any
 * failure during the request or parsing is swallowed and returned as null without logging.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Options;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    public class CalendarRest : ICalendarRest
    {
        #region Servicios

        #region Methods
        private readonly HttpClient httpClient;
        /// <summary>
        /// There are no null checks here, so a null httpClient or options fails with
        /// NullReferenceException. Options are read once, so the base address and Authorization
        /// header stay fixed for this instance.
        /// </summary>
        public CalendarRest(HttpClient httpClient, IOptionsMonitor<GatewayOptions> options)
        {
            this.httpClient = httpClient;
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        #region Get

        public async Task<IEnumerable<EventDateResponse>> GetAsync(EventDateFilterRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            try
            {
                // The request's filter query is appended straight after the end-date segment, with
                // no separator added here.
                string filterString = request.GetQueryString();

                string culture = GetCulture();

                // A missing date becomes DateTime.MinValue, so the segment is
                // 0001-01-01T00:00:00.0000000 in round-trip format. UrlEncode percent-encodes its
                // colons, and any plus sign in an offset, so the value stays one path segment.
                string startDateSegment = HttpUtility.UrlEncode(request.StartDateUtc.GetValueOrDefault().ToString("o"));
                string endDateSegment = HttpUtility.UrlEncode(request.EndDateUtc.GetValueOrDefault().ToString("o"));

                string getEndpoint = $"/api/v2.0/{culture}/calendar/eventdates/{startDateSegment}/{endDateSegment}{filterString}";

                HttpResponseMessage serviceResponse = await httpClient.GetAsync(getEndpoint, "Get EventDates");
                serviceResponse.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<IEnumerable<EventDateResponse>>(await serviceResponse.Content.ReadAsStringAsync());
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<EventResponse> GetByIdAsync(Guid eventId)
        {
            // An empty Guid is rejected, with ArgumentNullException, before any request is made.
            if (eventId == Guid.Empty)
            {
                throw new ArgumentNullException(nameof(eventId));
            }

            try
            {
                string culture = GetCulture();

                string getEndpoint = $"/api/v2.0/{culture}/calendar/events/{eventId}";

                HttpResponseMessage serviceResponse = await httpClient.GetAsync(getEndpoint, "Get EventDate Detail");
                serviceResponse.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<EventResponse>(await serviceResponse.Content.ReadAsStringAsync());
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Passes take 2, which adds ?take=2 to the historical endpoint.
        /// </summary>
        public Task<IEnumerable<HistoricalResponse>> GetLastTwoHistoricalDataAsync(Guid eventId)
        {
            return InternalGetHistoricalDataAsync(eventId, 2);
        }

        public Task<IEnumerable<HistoricalResponse>> GetHistoricalDataAsync(Guid eventId)
        {
            // Leaves take at 0, so the request carries no take query.
            return InternalGetHistoricalDataAsync(eventId);
        }

        private async Task<IEnumerable<HistoricalResponse>> InternalGetHistoricalDataAsync(Guid eventId, int take = 0)
        {
            try
            {
                // Zero means no limit. Take 0 gives an empty query, and take 2 gives
                // /calendar/events/{id}/historical?take=2. Negative values are passed through as
                // written.
                string takeQuery = take != 0 ? $"?take={take}" : string.Empty;
                string culture = GetCulture();

                string getEndpoint = $"/api/v2.0/{culture}/calendar/events/{eventId}/historical{takeQuery}";

                HttpResponseMessage serviceResponse = await httpClient.GetAsync(getEndpoint, "Get EventDate Historical");
                serviceResponse.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<IEnumerable<HistoricalResponse>>(await serviceResponse.Content.ReadAsStringAsync());
            }
            catch (Exception)
            {
                return null;
            }
        }

        

        #endregion

        #endregion

        #region Auxiliaries

        /// <summary>
        /// Returns the current culture's two-letter language, for example en for en-US. For Chinese
        /// it returns the full culture name, such as zh-CN or zh-TW, so the two variants stay
        /// distinct.
        /// </summary>
        private static string GetCulture()
        {
            var culture = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            if (culture.Equals("zh", StringComparison.OrdinalIgnoreCase))
            {
                culture = CultureInfo.CurrentCulture.Name;
            }
            return culture;
        }

        #endregion

        #endregion
    }
}
