/*
 * Turns the client's insights filter into the gateway request, keeping the paging values and
 * reducing categories and markets to text and topics to ids.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Requests;
    using System.Linq;

    public class InsightsFilterMapper : IInsightsFilterMapper
    {
        public InsightsFilterRequest Convert(InsightsFilter source)
        {
            if (source == null)
            {
                return null;
            }

            InsightsFilterRequest result = new InsightsFilterRequest()
            {
                OnlyTrades = source.OnlyTrades,
                Offset = source.Offset,
                Limit = source.Limit,
            };

            // A null list stays null. Each Select is deferred, so it runs when the request is
            // enumerated and reflects the source lists at that moment.
            result.Categories = source.Categories?.Select(x => x.ToString());
            result.Markets = source.Markets?.Select(x => x.ToString());
            result.Topics = source.Topics?.Select(x => x.Id);

            return result;
        }
    }
}
