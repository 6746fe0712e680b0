/*
 * Holds one dated sentiment reading; Trend and ObOs each pair a text label with an integer index.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class SentimentStudyResponse
{
    public string Type { get; set; }
    public string Trend { get; set; }
    public int TrendIndex { get; set; }
    public string ObOs { get; set; }
    public int ObOsIndex { get; set; }
    public string Volatility { get; set; }
    public DateTime Date { get; set; }
}
