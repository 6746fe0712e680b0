/*
 * Maps a gateway asset response to an Asset, given the Guid of the asset's provider.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IAssetResponseMapper
    {
        Asset Convert(AssetResponse source, Guid assetProviderId);
    }
}
