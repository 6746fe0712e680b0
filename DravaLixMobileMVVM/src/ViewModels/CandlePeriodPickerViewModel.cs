/*
 * Backs a picker that lets the user choose one candle period from a list of names and return its
 * position to the page that opened it. InitializeDataAsync takes a CandlePeriodNavigationDto and
 * builds CandlePeriodTypes from it, marking the entry at the current period as selected. Tapping
 * an entry makes it the single selected one and stores its index in SelectedCandlePeriod. Confirm
 * goes back with the index given as the command parameter, cancel goes back with null.
 * OnDisappearing resets the selection to -1, the value CanExecuteConfirm rejects.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class CandlePeriodPickerViewModel : ViewModelBase
    {
        // Fields
        readonly INavigationService iNavigationService;

        /// <summary>
        /// Position in CandlePeriodTypes of the chosen entry; -1 means nothing is chosen.
        /// </summary>
        int selectedCandlePeriod;

        DelegateCommand<CandlePeriodFilteredModel> flagTappedCommand;
        DelegateCommand<int> confirmCommand;
        DelegateCommand cancelCommand;
        ObservableCollection<CandlePeriodFilteredModel> candlePeriodTypes;


        // Properties
        public ObservableCollection<CandlePeriodFilteredModel> CandlePeriodTypes
        {
            get => candlePeriodTypes;
            set => ChangePropertyValue(ref candlePeriodTypes, value, nameof(CandlePeriodTypes));
        }

        public ICommand FlagTappedCommand => flagTappedCommand;
        public ICommand ConfirmCommand => confirmCommand;
        public ICommand CancelCommand => cancelCommand;

        public int SelectedCandlePeriod
        {
            get => selectedCandlePeriod;
            set => ChangePropertyValue(ref selectedCandlePeriod, value, nameof(SelectedCandlePeriod));
        }


        // Constructor
        public CandlePeriodPickerViewModel(ILogger<CandlePeriodPickerViewModel> iLogger,
                                           ITaskHelperFactory taskHelperFactory,
                                           INavigationService iNavigationService)
            : base(iLogger, taskHelperFactory)
        {
            if (iNavigationService is null)
            {
                throw new ArgumentNullException(nameof(iNavigationService));
            }

            this.iNavigationService = iNavigationService;

            InitializeCommands();
        }

        /// <summary>
        /// Only a CandlePeriodNavigationDto parameter rebuilds the list; any other value leaves
        /// SelectedCandlePeriod and CandlePeriodTypes unchanged. The result is false in every case.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            if (parameter is CandlePeriodNavigationDto candlePeriodNavigationDto)
            {
                // Set before the list is built, because each entry's IsSelected is computed by
                // comparing its index with this value.
                SelectedCandlePeriod = candlePeriodNavigationDto.CurrentCandlePeriod;
                var index = 0;
                // A new collection is assigned through the property so the view is notified of the
                // swap; later additions reach the view as collection changes.
                CandlePeriodTypes = new ObservableCollection<CandlePeriodFilteredModel>();
                foreach (var candlePeriodString in candlePeriodNavigationDto.CandlePeriodTypes.ToObservableCollection())
                {
                    // Index and Id both come from the running counter. For example, names ["1m",
                    // "5m", "1h"] with CurrentCandlePeriod 1 give Ids "0", "1", "2", and only "5m"
                    // is selected.
                    CandlePeriodTypes.Add(new CandlePeriodFilteredModel
                    {
                        Index = index,
                        Id = index.ToString(),
                        Name = candlePeriodString,
                        IsSelected = index == SelectedCandlePeriod
                    });
                    index++;
                }
            }
            return Task.FromResult(false);
        }

        public override void OnDisappearing()
        {
            // After this reset, a confirm whose parameter comes from this property fails
            // CanExecuteConfirm until the user taps a new entry.
            SelectedCandlePeriod = -1;
        }

        private void InitializeCommands()
        {
            // The confirm parameter is the index returned to the previous page; CanExecuteConfirm
            // decides whether the command can run for that value.
            confirmCommand = new DelegateCommand<int>(async selectedCandlePeriodIndex => await OnConfirmAsync(selectedCandlePeriodIndex), CanExecuteConfirm);
            cancelCommand = new DelegateCommand(async () => await OnCancel());
            flagTappedCommand = new DelegateCommand<CandlePeriodFilteredModel>(OnFlagTapped);
        }

        private void OnFlagTapped(CandlePeriodFilteredModel candleFilteredModel)
        {
            if (candleFilteredModel != null)
            {
                // Id holds the entry's position as text, so it parses back to that number; an Id
                // that is not numeric throws FormatException here.
                var currentPeriodSelectedIndex = int.Parse(candleFilteredModel.Id);

                candleFilteredModel.IsSelected = !candleFilteredModel.IsSelected;
                SelectedCandlePeriod = currentPeriodSelectedIndex;
                // Every entry is recomputed so exactly one matches the tapped index. For entries
                // built by InitializeDataAsync, Index equals the parsed Id, so this overrides the
                // toggle above and the tapped entry ends up selected.
                CandlePeriodTypes.ForEach(candlePeriod => candlePeriod.IsSelected = candlePeriod.Index == currentPeriodSelectedIndex);
            }
        }

        /// <summary>
        /// -1 is the only index refused.
        /// </summary>
        private bool CanExecuteConfirm(int selectedIndex) => selectedIndex != -1;

        /// <summary>
        /// The chosen index becomes the navigation result read by the page that opened the picker.
        /// </summary>
        Task OnConfirmAsync(int selectedCandlePeriodIndex) => iNavigationService.GoBackAsync(selectedCandlePeriodIndex);

        /// <summary>
        /// Going back with null instead of an index lets the caller tell a cancel apart from a
        /// choice.
        /// </summary>
        Task OnCancel() => iNavigationService.GoBackAsync(null);
    }
}
