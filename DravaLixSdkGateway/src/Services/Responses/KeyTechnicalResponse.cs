/*
 * Pairs an asset with technical data, which lists pivot points.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class KeyTechnicalResponse
{
    public AssetResponse Asset { get; set; }
    public KeyTechnicalDataResponse TechnicalData { get; set; }
}

public class KeyTechnicalDataResponse
{
    public List<KeyTechnicalPivotPointsResponse> PivotPoints { get; set; }
}

/// <summary>
/// Each entry holds a nullable pivot value, three R and three S levels, and a date.
/// </summary>
public class KeyTechnicalPivotPointsResponse
{
    /// <summary>
    /// PeriodType is a free string that tells list entries apart.
    /// </summary>
    public string? PeriodType { get; set; }
    public double? PivotPoint { get; set; }
    public double? R1 { get; set; }
    public double? R2 { get; set; }
    public double? R3 { get; set; }
    public double? S1 { get; set; }
    public double? S2 { get; set; }
    public double? S3 { get; set; }
    public DateTime Date { get; set; }
}
