/*
 * Links an asset, close price and date with forecast statistics for week, month and quarter.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class ForecastStudyResponse
{
    public AssetResponse Asset { get; set; }

    public double? ClosePrice { get; set; }

    public DateTime Date { get; set; }

    public ForecastStaticsResponse WeekStatics { get; set; }

    public ForecastStaticsResponse MonthStatics { get; set; }

    public ForecastStaticsResponse QuarterStatics { get; set; }
}
