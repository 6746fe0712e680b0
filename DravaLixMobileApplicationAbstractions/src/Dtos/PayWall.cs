/*
 * Plain data holder pairing a list of feed identifiers with an article limit.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class PayWall
    {
        public List<Guid> PremiumFeeds { get; set; }
        public int NumberLimitArticles { get; set; }
    }
}
