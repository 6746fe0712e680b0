/*
 * Builds a selectable tag filter entry from a Tag, using the tag's name as its Id, category name
 * and description, and starting unselected. Its order comes from the user's tag preference whose
 * Id matches the tag's Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class TagModelMapper : ITagModelMapper
    {
        public TagFilteredModel Convert(Tag source, IEnumerable<NewsTag> tags)
        {
            if (source == null) {
                return null;
            }

            var destination = new TagFilteredModel() {
                Id            = source.Name,
                CategoryName  = source.Name,
                IsSelected    = false,
                Description   = source.Name,
                Order         = GetOrder(source.Id, tags)
            };

            return destination;
        }

        /// <summary>
        /// A null preference list or no match gives order 0, so unmatched tags share order 0 with
        /// any preference stored at 0.
        /// </summary>
        private int GetOrder(Guid tagId, IEnumerable<NewsTag> tags)
        {
            int order = 0;
            NewsTag preferenceTag = tags?.FirstOrDefault(x => x.Id == tagId);

            if (preferenceTag != null) {
                order = preferenceTag.Order;
            }

            return order;
        }
    }
}
