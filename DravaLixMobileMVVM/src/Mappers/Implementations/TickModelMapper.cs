/*
 * Converts between TickModel quote rows and Asset records, mapping the asset's Id, name, decimal
 * places and provider code in both directions.
 */
using System.Collections.Generic;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class TickModelMapper : ITickModelMapper
    {
        public Asset Convert(TickModel source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new Asset()
            {
                Id                   = source.AssetId,
                Name                 = source.AssetName,
                DecimalPlaces        = source.DecimalPlaces,
                ProviderCode         = source.ProviderAssetCode
            };

            return destination;
        }

        /// <summary>
        /// Maps assets to quote rows without prices; prices arrive later with the ticks.
        /// </summary>
        public IEnumerable<TickModel> Convert(IEnumerable<Asset> source)
        {
            // A null sequence gives null rather than an empty one, and null assets are skipped.
            // The query is deferred, so each enumeration rebuilds new TickModel instances.
            return source?.Where(x => x != null).Select(x => new TickModel()
            {
                AssetId              = x.Id,
                AssetName            = x.Name,
                DecimalPlaces        = x.DecimalPlaces,
                ProviderAssetCode    = x.ProviderCode
            });
        }
    }
}
