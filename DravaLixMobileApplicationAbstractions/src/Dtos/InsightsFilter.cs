/*
 * Paging and scope filter for insights: an offset and a limit, a trades-only flag, and selections
 * of markets, categories and topics.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class InsightsFilter
    {
        public bool OnlyTrades { get; set; }

        /// <summary>
        /// Offset and Limit are unsigned, so negative paging values can't be set.
        /// </summary>
        public uint Offset { get; set; }

        public uint Limit { get; set; }

        public IEnumerable<MarketType> Markets { get; set; }

        public IEnumerable<EditorialCategoryType> Categories { get; set; }

        public IEnumerable<TopicItem> Topics { get; set; }
    }

    public class TopicItem
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
