/*
 * Stores one insights filter: a trades-only flag and market, category and topic lists, each list
 * mirrored as JSON text in its Blobbed column.
 */
using System;
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities.Base;

namespace DravaLix.Mobile.Application.Database.DbEntities
{
    public class InsightsFilterDb : EntityDbBase
    {
        /// <summary>
        /// InsightsFilterDbMapper assigns a fresh Guid on every conversion, so the key does not
        /// identify the filter's content.
        /// </summary>
        [PrimaryKey]
        public Guid Id { get; set; }
        public bool OnlyTrades { get; set; }

        [TextBlob(nameof(MarketsBlobbed))]
        public List<MarketType> Markets { get; set; }
        public string MarketsBlobbed { get; set; }

        [TextBlob(nameof(CategoriesBlobbed))]
        public List<EditorialCategoryType> Categories { get; set; }
        public string CategoriesBlobbed { get; set; }

        [TextBlob(nameof(TopicsBlobbed))]
        public IEnumerable<TopicItem> Topics { get; set; }
        public string TopicsBlobbed { get; set; }
    }
}
