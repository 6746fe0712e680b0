/*
 * Default insights topics, each a Guid and a name, the same shape as TopicItem in InsightsFilter.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class InsightsOptions
    {
        public IEnumerable<Topic> DefaultTopics { get; set; }
    }
    
    public class Topic
    {
        public Guid Id { get; set; } 

        public string Name { get; set; }   
    }
}
