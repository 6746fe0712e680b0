/*
 * Wraps a list of ForecastStudyResponse items under Values.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class ForecastStudyListResponse
{
    public List<ForecastStudyResponse> Values { get; set; }
}
