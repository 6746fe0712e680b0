/*
 * Converts an asset to its favorite-marker row and back; the implementation carries only the Id.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;

namespace DravaLix.Mobile.Application.Database.Mappers.Contracts
{
    public interface IFavoriteAssetDbMapper
    {
        FavoriteAssetDb Convert(Asset source);
        Asset Convert(FavoriteAssetDb source);
    }
}
