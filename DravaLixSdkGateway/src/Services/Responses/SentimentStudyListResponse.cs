/*
 * Wraps a list of SentimentStudyResponse items under Values.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class SentimentStudyListResponse
{
    public List<SentimentStudyResponse> Values { get; set; }
}
