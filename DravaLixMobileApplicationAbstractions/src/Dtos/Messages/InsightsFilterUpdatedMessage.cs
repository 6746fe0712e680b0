/*
 * Wraps one InsightsFilter, which the getter-only Filter property fixes at construction.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class InsightsFilterUpdatedMessage
    {
        public InsightsFilter Filter { get; }

        public InsightsFilterUpdatedMessage(InsightsFilter filter)
        {
            Filter = filter;
        }
    }
}
