/*
 * Requests an invite link for an email address by posting the address to the gateway's Discord
 * invite endpoint. A non-success status yields a response object with Success set to false. An
 * exception yields null after logging, so callers must handle both shapes of failure.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    public class DiscordRest : IDiscordRest
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<CampaignRest> iLogger;

        public DiscordRest(HttpClient httpClient, IOptionsMonitor<GatewayOptions> options, ILogger<CampaignRest> iLogger)
        {
            this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            if (options == null) { throw new ArgumentNullException(nameof(options)); }
            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
            this.httpClient.DefaultRequestHeaders.Add("Authorization", options.CurrentValue.AuthHeader);
        }

        public async Task<DiscordCreateInviteResponse> CreateInviteAsync(string email)
        {
            try
            {
                // The anonymous object serializes to {"data": email}, and a null email becomes
                // {"data":null}.
                var json = JsonSerializer.Serialize(new {
                    data = email
                });
                var content = new StringContent(json ,Encoding.UTF8, "application/json");
                var response = await httpClient.PostAsync("/api/discord/createInvite/", content ,"Discord Create Invite");
                if (!response.IsSuccessStatusCode)
                {
                    return new DiscordCreateInviteResponse() { Success = false };
                }
                // The body is stored as raw text without JSON parsing, so whatever the server
                // returns, quotes and whitespace included, becomes CreateInviteUrl.
                var result = await response.Content.ReadAsStringAsync();
                return new DiscordCreateInviteResponse() { CreateInviteUrl = result, Success = true };
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(CreateInviteAsync));
                return null;
            }
        }
    }
}
