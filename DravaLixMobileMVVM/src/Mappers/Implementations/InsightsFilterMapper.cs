/*
 * Turns the filter selections held in an InsightsFilterDto into an InsightsFilter, keeping only
 * the options whose IsSelected flag is set. Categories and markets are reduced to their Option
 * values; selected topics become TopicItem values with a Guid Id. A null list in the source stays
 * null in the result.
 */
using System;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models.DTOs;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class InsightsFilterMapper : IInsightsFilterMapper
    {
        public InsightsFilter Convert(InsightsFilterDto source)
        {
            if (source == null) {
                return null;
            }

            var destination = new InsightsFilter() {
                OnlyTrades                      = source.OnlyTrades,
                Categories                      = source.Categories?.Where(x => x.IsSelected).Select(x => x.Option)?.ToList(),
                Markets                         = source.Markets?.Where(x => x.IsSelected).Select(x => x.Option)?.ToList(),
                Topics                          = source.Topics?.Where(x => x.IsSelected)?.Select(x => Convert(x))?.ToList()
            };

            return destination;
        }

        private TopicItem Convert(Models.TopicFilteredModel source) {

            if (source == null) {
                return null;
            }

            // A topic whose Id is not Guid text becomes null, and that null is still added to the
            // Topics list rather than dropped.
            if (!Guid.TryParse(source.Id, out Guid id)) {

                return null;

            }

            var destination = new TopicItem() {
                Id              = id,
                Name            = source.TopicName
            };

            return destination;
        }
    }
}
