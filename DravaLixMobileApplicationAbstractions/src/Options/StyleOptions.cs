/*
 * CSS names for the news, strategies and calendar content views.
 */
namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class StyleOptions
    {
        public string NewsContentCssName { get; set; }

        public string StrategiesContentCssName { get; set; }

        public string CalendarContentCssName { get; set; }
    }
}
