/*
 * Holds the Discord invite URL for landing settings.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class DiscordSettingsResponse
{
    public string? CreateInviteUrl { get; set; }
}
