/*
 * Seeds three assets and clears the favourite and filter state, then checks how RatesListViewModel
 * and RatesListFilterViewModel build the rates table. The constructor blocks on each asynchronous
 * setup call, so the state is in place before any test opens a view model. Tests read the table as
 * a list of AssetId values, where a null entry is the sponsored text-ad row. The filter returns
 * its chosen ids through the navigation's WentBack record, and the test passes them back to the
 * list.
 */
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.MVVM.Extensions;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The rates table: the default preset's assets with a sponsored row, favourites and the
    /// filter screen's presets.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class RatesTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public RatesTests()
        {
            // Order sets the table order: USDJPY (1) comes before EURUSD (2). XAUUSD is expected
            // to show only once the Gold preset is chosen.
            app.Get<IAssetRepository>().SaveAsync(
            [
                new Asset { Id = "EURUSD", Name = "EUR/USD", Order = 2, DecimalPlaces = 5 },
                new Asset { Id = "USDJPY", Name = "USD/JPY", Order = 1, DecimalPlaces = 3 },
                new Asset { Id = "XAUUSD", Name = "Gold", Order = 3, DecimalPlaces = 2 },
            ]).Wait();
            // EURUSD starts outside the favourites, so toggling it in a test adds it rather than
            // removing it.
            app.Get<IFavoriteAssetAppService>().RemoveAsync("EURUSD").Wait();
            // With no saved filter, the list is expected to show the default preset.
            app.Get<IUserPreferences>().FilteredAssets = null;
        }

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task List_ShowsTheDefaultPresetAndFiltersItsFavourites()
        {
            var rates = await app.OpenAsync<RatesListViewModel>();
            await rates.OnAppearing();

            // The null at index 1 is the sponsored row, placed between the two assets.
            Assert.Equal(["USDJPY", null, "EURUSD"], rates.FilteredTickModels.Select(x => x.AssetId));
            Assert.True(rates.FilteredTickModels[1].ShowAsTextAd);

            rates.ToggleFavoriteCommand.Execute(rates.FilteredTickModels[2]);
            // GetAsync().Result blocks inside the poll. The test waits here because the toggle
            // stores the favourite asynchronously, and filtering must start after that.
            await Eventually.TrueAsync(() => app.Get<IFavoriteAssetAppService>().GetAsync().Result.Any(x => x.Id == "EURUSD"));
            rates.SelectedFilter = RateFilter.Favorites;
            rates.FilterRatesCommand.Execute(null);

            // Two rows remain, with EURUSD last. USDJPY is gone because it is not a favourite.
            await Eventually.TrueAsync(() => rates.FilteredTickModels.Count == 2);
            Assert.Equal("EURUSD", rates.FilteredTickModels.Last().AssetId);
        }

        [Fact]
        public async Task Filter_TicksThePresetsAssetsAndTheTableLoadsTheChosenIds()
        {
            var rates = await app.OpenAsync<RatesListViewModel>();
            await rates.OnAppearing();
            // The ids passed in are the list's current assets, and the filter is expected to match
            // them to the Majors preset.
            var filter = await app.OpenAsync<RatesListFilterViewModel>(new List<string> { "EURUSD", "USDJPY" });

            Assert.Equal("Majors", filter.SelectedPresetId);
            filter.PresetSelectCommand.Execute(filter.Presets.Single(x => x.Id == "Gold"));
            // Confirm receives the filter's asset list and is expected to go back with the ticked
            // ids as its result.
            filter.ConfirmTappedCommand.Execute(filter.Assets);
            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);

            // The back result is cast to IEnumerable<string> because WentBack holds plain objects.
            Assert.Equal(["XAUUSD"], (IEnumerable<string>)app.Navigation.WentBack[0]);

            // Passing the back result to the list, as a returning page would, reloads the table
            // with the sponsored row and XAUUSD. It also stores the ids in the user preferences.
            await rates.OnReturnFromView(app.Navigation.WentBack[0]);
            Assert.Equal([null, "XAUUSD"], rates.FilteredTickModels.Select(x => x.AssetId));
            Assert.Equal(["XAUUSD"], app.Get<IUserPreferences>().FilteredAssets.Values);
        }

        [Fact]
        public void Format_ShowsTheAssetsDecimalPlacesAndOneMoreOnlyWhenAsked()
        {
            // Worked values: with 5 places, 1.234567 rounds to 1.23457. Passing true keeps one
            // more place, 1.234567. A count of 2 is expected to give three decimals, 1.235.
            Assert.Equal("1.23457", 1.234567.Format(5, false));
            Assert.Equal("1.234567", 1.234567.Format(5, true));
            Assert.Equal("1.235", 1.234567.Format(2, false));
        }
    }
}
