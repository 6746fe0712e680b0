/*
 * Wraps a sequence of AssetResponse items under the Assets property.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class AssetListResponse
{
    public IEnumerable<AssetResponse> Assets { get; set; }
}
