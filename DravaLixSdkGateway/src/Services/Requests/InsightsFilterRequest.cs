/*
 * Insights filter with a trades-only flag, an unsigned offset and limit, and market, category and
 * topic lists that start null.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class InsightsFilterRequest
    {
        public bool OnlyTrades { get; set; }
        public uint Offset { get; set; }
        public uint Limit { get; set; }
        public IEnumerable<string> Markets { get; set; }
        public IEnumerable<string> Categories { get; set; }
        public IEnumerable<Guid> Topics { get; set; }
    }
}
