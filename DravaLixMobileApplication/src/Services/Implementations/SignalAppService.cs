/*
 * Loads trades and insight messages through the gateway REST client and maps the responses into
 * app DTOs. It also serves sample signal messages built from JSON in the options. Requests carry
 * the current user's access token, and insights are fetched only for premium users. The sample
 * messages are deserialized once, stamped with the current UTC time and cached on the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class SignalAppService : ISignalAppService
    {
        private readonly ISignalRest iSignalRest;
        private readonly IOptionsMonitor<DummyDataOptions> iDummyDataOptions;
        private readonly IUserManager iUserManager;
        private readonly ITradeMapper iTradeMapper;
        private readonly ISignalMessageMapper iSignalMessageMapper;
        private readonly IInsightsFilterMapper iInsightsFilterMapper;

        /// <summary>
        /// Null until the first GetDummyMessages call that produces a non-empty result.
        /// </summary>
        private IEnumerable<SignalMessage> dummyMessagesCached;

        public SignalAppService(ISignalRest iSignalRest,
                                IOptionsMonitor<DummyDataOptions> iDummyDataOptions,
                                IUserManager iUserManager,
                                ITradeMapper iTradeMapper,
                                ISignalMessageMapper iSignalMessageMapper,
                                IInsightsFilterMapper iInsightsFilterMapper)
        {
            this.iSignalRest = iSignalRest ?? throw new ArgumentNullException(nameof(iSignalRest));
            this.iDummyDataOptions = iDummyDataOptions ?? throw new ArgumentNullException(nameof(iDummyDataOptions));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iTradeMapper = iTradeMapper ?? throw new ArgumentNullException(nameof(iTradeMapper));
            this.iSignalMessageMapper = iSignalMessageMapper ?? throw new ArgumentNullException(nameof(iSignalMessageMapper));
            this.iInsightsFilterMapper = iInsightsFilterMapper ?? throw new ArgumentNullException(nameof(iInsightsFilterMapper));
        }

        public async Task<IEnumerable<Trade>> GetTradeAsync(bool forceLoad = false)
        {
            User user = await iUserManager.GetCurrentUserAsync(false);

            // Sends the two-letter ISO language code as the culture, for example "en" when the
            // culture is en-US.
            string culture = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            // A null user passes a null token. A null response is turned into an empty list rather
            // than null.
            IEnumerable<TradeResponse>? response = await iSignalRest.GetTradeAsync(culture, user?.AccessToken);

            if (response == null)
                return new List<Trade>();

            // Mapping is deferred, so the mapper runs again on each enumeration of the result.
            return response.Select(x => iTradeMapper.Convert(x));
        }

        public async Task<IEnumerable<SignalMessage>> GetInsightsByFilterAsync(InsightsFilter filter)
        {
            User user = await iUserManager.GetCurrentUserAsync(false);
            // Missing or non-premium users get an empty list without any request being made. A
            // filter that maps to null is handled the same way.
            if (user == null || !user.IsPremium)
                return new List<SignalMessage>();

            InsightsFilterRequest? request = iInsightsFilterMapper.Convert(filter);
            if (request is null)
                return new List<SignalMessage>();

            IEnumerable<SignalMessageResponse> response = await iSignalRest.GetInsightsByFilterAsync(user?.AccessToken, request);

            // A null response passes through as null here, unlike the empty lists returned above.
            return response?.Select(x => iSignalMessageMapper.Convert(x));
        }

        public IEnumerable<SignalMessage> GetDummyMessages()
        {
            if (!dummyMessagesCached.IsNullOrEmpty())
                return dummyMessagesCached;

            // Uses default JsonSerializer settings, so JSON property names must match the response
            // type's names case-sensitively.
            IEnumerable<SignalMessageResponse> responses = JsonSerializer.Deserialize<IEnumerable<SignalMessageResponse>>(iDummyDataOptions.CurrentValue.SignalMessagesJson);
            // Every sample gets the current time as DateUtc. The cache keeps the time from the
            // first call.
            foreach (SignalMessageResponse response in responses)
                response.DateUtc = DateTime.UtcNow;

            IEnumerable<SignalMessage> messages = responses.Select(x => iSignalMessageMapper.Convert(x));
            // The cache holds the deferred Select, so each enumeration converts the same stamped
            // responses again. An empty JSON array leaves the cache empty, and the next call
            // deserializes again.
            dummyMessagesCached = messages;

            return messages;
        }
    }
}
