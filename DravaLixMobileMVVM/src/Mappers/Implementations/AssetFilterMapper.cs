/*
 * Builds the filter-list row for one asset: it copies the id, name and order, and ticks the row
 * when the asset's id appears in the given selection.
 */
using System.Collections.Generic;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class AssetFilterMapper : IAssetFilterMapper
    {
        /// <summary>
        /// The asset starts ticked when its id is among the selected ids.
        /// </summary>
        public AssetFilteredModel Convert(Asset source, IEnumerable<string> selectedAssetIds)
        {
            // A null asset gives a null row, so a projection over a list that holds nulls carries
            // those nulls through.
            if (source == null) {
                return null;
            }

            var destination = new AssetFilteredModel() {
                Id                  = source.Id,
                Name                = source.Name,
                Order               = source.Order,
                IsSelected          = selectedAssetIds?.Contains(source.Id) ?? false
            };

            return destination;
        }
    }
}
