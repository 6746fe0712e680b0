/*
 * Tag data with an optional parent tag, plus a wrapper that holds a list of tags.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class TagResponse
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Recursive, since each parent can nest its own parent, so a chain deeper than the
        /// serializer's maximum depth (64 by default) fails to read.
        /// </summary>
        public TagResponse Parent { get; set; }
    }

    public class TagListResponse
    {
        public List<TagResponse> Tags{ get; set; }
    }
}
