/*
 * Turns a topic option into a selectable TopicFilteredModel, storing its Id as text and treating
 * an omitted selection flag as not selected. InsightsFilterMapper later parses that text back with
 * Guid.TryParse.
 */
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;


namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class TopicFilteredMapper : ITopicFilteredMapper
    {
        public TopicFilteredModel Convert(Topic source, bool? isSelected = null)
        {
            if (source == null) {
                return null;
            }

            var destination = new TopicFilteredModel() {
                Id              = source.Id.ToString(),
                TopicName      = source.Name,
                IsSelected      = isSelected ?? false
            };

            return destination;
        }
    }
}
