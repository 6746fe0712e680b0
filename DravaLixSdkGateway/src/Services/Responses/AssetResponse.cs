/*
 * Describes one asset with display fields, ordering and flags, plus the providers that list it.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class AssetResponse
{
    public string? Id { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public string? TypeDescription { get; set; }
    public int Order { get; set; }
    public bool IsMayor { get; set; }
    public int DecimalPlaces { get; set; }
    public bool IsFollow { get; set; }
    public bool IsFuture { get; set; }
    public List<AssetProviderResponse> Providers { get; set; }
}

/// <summary>
/// Pairs a provider Guid and name with the AssetCode string stored for that provider.
/// </summary>
public class AssetProviderResponse
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string AssetCode { get; set; }
}
