/*
 * Returns a Discord invite URL and a success flag.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class DiscordCreateInviteResponse
{
    public string? CreateInviteUrl { get; set; }
    public bool Success { get; set; }
}
