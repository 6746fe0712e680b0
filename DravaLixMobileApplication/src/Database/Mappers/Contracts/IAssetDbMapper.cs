/*
 * Converts between Asset DTOs and AssetDb rows; writing a row takes its update and expiry times
 * from the caller.
 */
using System;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Contracts
{
    public interface IAssetDbMapper
    {
        AssetDb Convert(Asset source, DateTime updateAt, DateTime expiredAt);
        Asset Convert(AssetDb source);
    }
}
