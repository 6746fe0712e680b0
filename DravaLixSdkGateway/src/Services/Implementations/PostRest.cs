/*
 * Reads posts from the gateway: the search list, one post's details by id, the highlights of a
 * culture and a post's recording. Each method builds its route, calls the HttpClient helper with
 * an action label, checks the status with EnsureSuccessResponse and deserializes the body with
 * System.Text.Json. The constructor has already set the base address and authorization header on
 * the injected HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    /// <summary>
    /// Client for posts: the search list, a post's details, the highlights and a post's recording.
    /// Every failure is logged and returns null.
    /// </summary>
    public class PostRest : IPostRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<PostRest> iLogger;

        /// <summary>
        /// Throws at once for a null client, logger or options. The options are read only here, so
        /// a later change in the monitor does not reach this instance.
        /// </summary>
        public PostRest(HttpClient httpClient, IOptionsMonitor<GatewayOptions> options, ILogger<PostRest> iLogger)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            if (options == null) { throw new ArgumentNullException(nameof(options)); }
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        public async Task<IEnumerable<PostListItemResponse>> GetAsync(PostFilterRequest request)
        {
            // A null filter throws before the try block, so the exception reaches the caller
            // instead of being logged and turned into null.
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            try
            {
                // The filter's query string carries no leading "?", so it is added here.
                string query = request.GetQueryString();
                // An empty query gives the bare route, so the address never ends in a lone "?".
                string url = string.IsNullOrEmpty(query) ? "/api/v1.0/post/search" : $"/api/v1.0/post/search?{query}";
                HttpResponseMessage response = await httpClient.GetAsync(url, "Get Posts");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                PostListResponse model = JsonSerializer.Deserialize<PostListResponse>(await response.Content.ReadAsStringAsync());
                // Only the Hits of the wrapper are returned, and a JSON null body gives null, the
                // same as a failure.
                return model?.Hits;
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetAsync));
                return null;
            }
        }

        public async Task<PostDetailsResponse> GetAsync(string cultureName, Guid id)
        {
            try
            {
                // The Guid prints in its default hyphenated form, and the culture goes into the
                // route as given.
                HttpResponseMessage response = await httpClient.GetAsync($"/api/v1.0/{cultureName}/post/{id}", "Get Post Detail");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<PostDetailsResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                // The log entry carries the name GetAsync, which it shares with the search
                // overload above.
                iLogger.LogError(e, nameof(GetAsync));
                return null;
            }
        }

        public async Task<IEnumerable<HighlightResponse>> GetHighlightAsync(string cultureName)
        {
            try
            {
                HttpResponseMessage response = await httpClient.GetAsync($"/api/v1.0/{cultureName}/post/highlight", "Get Highlights");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                // The highlights come as a bare JSON array, unlike the wrapped search result, so
                // they are read straight into the sequence.
                return JsonSerializer.Deserialize<IEnumerable<HighlightResponse>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetHighlightAsync));
                return null;
            }
        }

        public async Task<RecordingResponse> GetRecordingAsync(Guid postId)
        {
            try
            {
                // The recording route takes no culture, only the post id.
                HttpResponseMessage response = await httpClient.GetAsync($"/api/v1.0/post/{postId}/recording", "Get Post Recording");
                response.EnsureSuccessResponse(HttpStatusCode.NotFound);
                return JsonSerializer.Deserialize<RecordingResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                iLogger.LogError(e, nameof(GetRecordingAsync));
                return null;
            }
        }
    }
}
