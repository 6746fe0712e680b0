/*
 * Insights filter choices: an OnlyTrades flag and the selected market, category and topic items.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Models.DTOs
{
    public class InsightsFilterDto
    {
        public bool OnlyTrades { get; set; }
        public IEnumerable<MarketFilteredModel> Markets { get; set; }
        public IEnumerable<CategoryFilteredModel> Categories { get; set; }
        public IEnumerable<TopicFilteredModel> Topics { get; set; }
    }
}
