/*
 * Editorial form of signal message content, with title, category, image, description, links,
 * author, market and tags.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class SignalMessageEditorialContent : ISignalMessageContent
    {
        public Guid Id { get; set; }

        public string Title { get; set; }

        public EditorialCategoryType Category { get; set; }

        public string ImageUrl { get; set; }

        public string Description { get; set; }

        public string Link { get; set; }

        public string MediaLink { get; set; }

        public AuthorMessage Author { get; set; }

        public string Market { get; set; }

        public MarketType MarketType { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Three related-item slots sit side by side: a post, a signal and a calendar event.
        /// RelatedContentType is a separate enum field next to them.
        /// </summary>
        public PostRelated RelatedPost { get; set; }
        
        public SignalRelated RelatedSignal { get; set; }
        
        public CalendarRelated RelatedCalendarEvent { get; set; }

        public RelatedContentType RelatedContentType { get; set; }
	}
}
