/*
 * Backs a screen that filters the rates list by asset. The constructor builds the commands and
 * reads the presets from application options once. InitializeDataAsync takes the ids of the assets
 * already chosen, loads all assets, maps each to a model with its selected flag, and shows the
 * first preset that fits those ids, or Custom. Tapping an asset, choosing a preset or clearing all
 * then change the selected flags and the shown preset in place on the same Assets collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels;

/// <summary>
///     A view model representing the rates list filter.
/// </summary>
public partial class RatesListFilterViewModel : FilterViewModelBase
{
    private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
    private readonly IAppResourceService iAppResourceService;
    private readonly IMarketToolsAppService iMarketToolsAppService;
    private readonly IAssetFilterMapper iAssetFilterMapper;

    /// <summary>
    /// Used as both the name and the id whenever the selection is not a preset.
    /// </summary>
    private const string CustomPreset = "Custom";

    private DelegateCommand<AssetFilteredModel> itemTappedCommand;
    private DelegateCommand clearAllTappedCommand;
    private DelegateCommand<PresetsFilterDto> presetSelectCommand;

    private ObservableCollection<AssetFilteredModel> assets;
    private string selectedPreset;
    private string selectedPresetId;

    #region Properties

    public List<PresetsFilterDto> Presets { get; set; }
    public override ICommand ItemTappedCommand => itemTappedCommand;
    public override ICommand ClearAllTappedCommand => clearAllTappedCommand;
    public ICommand PresetSelectCommand => presetSelectCommand;
    public ObservableCollection<AssetFilteredModel> Assets { get => assets; set => ChangePropertyValue(ref assets, value); }
    public string SelectedPreset { get => selectedPreset; set => ChangePropertyValue(ref selectedPreset, value); }
    public string SelectedPresetId { get => selectedPresetId; set => ChangePropertyValue(ref selectedPresetId, value); }

    #endregion

    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="RatesListFilterViewModel" /> class.
    /// </summary>
    public RatesListFilterViewModel(
        INavigationService iNavigationService,
        ILogger<RatesListFilterViewModel> iLogger,
        ITaskHelperFactory taskHelperFactory,
        IOptionsMonitor<ApplicationOptions> iApplicationOptions,
        IAppResourceService iAppResourceService,
        IMarketToolsAppService iMarketToolsAppService,
        IAssetFilterMapper iAssetFilterMapper)
        : base(iNavigationService, iLogger, taskHelperFactory)
    {
        this.iApplicationOptions = iApplicationOptions;
        this.iAppResourceService = iAppResourceService;
        this.iMarketToolsAppService = iMarketToolsAppService;
        this.iAssetFilterMapper = iAssetFilterMapper;

        InitializeCommands();

        // Presets are read only here, so a later change to the options does not reach an existing
        // instance.
        Presets = GetPresetFilter();
    }

    #endregion

    #region Public methods

    public override async Task<bool> InitializeDataAsync(object parameter = null)
    {
        // Any other parameter, null included, returns false and loads nothing.
        if (!(parameter is IEnumerable<string> selectedAssetIds))
        {
            return false;
        }

        IEnumerable<Asset> response = await iMarketToolsAppService.GetAssetAsync();
        // A null response leaves Assets null; OnClearAllTapped and the preset match below both
        // skip a null Assets.
        Assets = response?.Select(x => iAssetFilterMapper.Convert(x, selectedAssetIds))
            .OrderByDescending(x => x.Order)
            .ToObservableCollection();

        if (Presets != null && Assets != null)
        {
            // A preset fits when each of its asset ids is selected; extra selected assets do not
            // matter. For example, a preset with A and B fits the selection A, B and C, while a
            // preset with A and D does not. A preset with no assets always fits. The first fit in
            // Presets order wins.
            PresetsFilterDto filter = Presets.FirstOrDefault(filter =>
                !filter.Assets.Except(Assets.Where(x => x.IsSelected).Select(x => x.Id)).Any());

            SelectedPreset = filter != null ? filter.Name : CustomPreset;
            SelectedPresetId = filter != null ? filter.Id : CustomPreset;
        }

        return true;
    }

    #endregion

    #region Private methods

    private void InitializeCommands()
    {
        itemTappedCommand = new DelegateCommand<AssetFilteredModel>(OnAssetTapped);
        clearAllTappedCommand = new DelegateCommand(OnClearAllTapped);
        presetSelectCommand = new DelegateCommand<PresetsFilterDto>(OnPresetSelected);
    }

    private void OnAssetTapped(AssetFilteredModel filteredAsset)
    {
        // Any manual toggle shows Custom, even if the result happens to equal a preset.
        filteredAsset.IsSelected = !filteredAsset.IsSelected;

        SelectedPreset = CustomPreset;
        SelectedPresetId = CustomPreset;
    }

    /// <summary>
    /// Ticks exactly the preset's assets and shows the preset as the current choice.
    /// </summary>
    private void OnPresetSelected(PresetsFilterDto preset)
    {
        if (preset == null)
            return;

        // Assets is null before loading or after a null response, so the loop is skipped then.
        foreach (AssetFilteredModel item in Assets ?? Enumerable.Empty<AssetFilteredModel>())
        {
            // A preset with a null asset list clears every selection.
            item.IsSelected = preset.Assets?.Contains(item.Id) ?? false;
        }

        SelectedPreset = preset.Name;
        SelectedPresetId = preset.Id;
    }

    private void OnClearAllTapped()
    {
        // Null means that no preset is shown, which differs from Custom.
        SelectedPreset = null;
        SelectedPresetId = null;

        foreach (AssetFilteredModel item in Assets ?? Enumerable.Empty<AssetFilteredModel>())
        {
            item.IsSelected = false;
        }
    }

    private List<PresetsFilterDto> GetPresetFilter()
    {
        // Each options entry maps a preset key to its asset ids. The shown name is the translation
        // of "Filter_" plus the key, or the key itself when no translation comes back. The list
        // keeps the order of the options entries.
        return iApplicationOptions.CurrentValue.RatesTablePresets.Select(preset => new PresetsFilterDto
        {
            Id = preset.Key,
            Name = iAppResourceService.GetTranslation("Filter_" + preset.Key) ?? preset.Key,
            Assets = preset.Value
        }).ToList();
    }

    #endregion
}
