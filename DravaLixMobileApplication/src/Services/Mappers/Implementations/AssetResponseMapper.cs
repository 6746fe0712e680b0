/*
 * Turns a gateway asset response into the app's Asset, picking one of the response's providers by
 * id to supply the provider-specific asset code.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;
using System.Linq;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class AssetResponseMapper : IAssetResponseMapper
    {
        public Asset Convert(AssetResponse source, Guid assetProviderId)
        {
            if (source == null)
                return null;

            // A null provider list or no matching id leaves ProviderCode null instead of failing;
            // if ids repeat, the first match wins.
            var assetProvider = source.Providers?.FirstOrDefault(x => x.Id == assetProviderId);

            return new Asset
            {
                Id = source.Id,
                Name = source.Name,
                Description = source.Description,
                TypeDescription = source.TypeDescription,
                DecimalPlaces = source.DecimalPlaces,
                Order = source.Order,
                ProviderCode = assetProvider?.AssetCode
            };
        }
    }
}
