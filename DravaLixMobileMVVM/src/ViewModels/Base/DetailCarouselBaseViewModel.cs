/*
 * Serves as the base for swipeable detail pages that show one model at a time from a list handed
 * over in navigation args. InitializeDataAsync binds the list and loads the tapped page directly.
 * After that, every change of CurrentPosition through its setter shows an ad and then calls the
 * subclass's LoadAsync for the new position. Subclasses supply LoadAsync and OnShareItem and may
 * override SetModels to reshape the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Extensions;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
    public abstract class DetailCarouselBaseViewModel<TModel, TArgs> : ViewModelBase where TModel: BindableBase, new()
                                                                                    where TArgs : INavigationArgs<TModel>
    {
        private DelegateCommand shareItemCommand;
        public ICommand ShareItemCommand => shareItemCommand;

        private int currentPosition;

        private ObservableCollection<TModel> models;
        public ObservableCollection<TModel> Models
        {
            get => models;
            private set => this.ChangePropertyValue(ref models, value);
        }

        /// <summary>
        /// Current indexes Models at CurrentPosition with no range check; GetByPosition is the
        /// checked lookup.
        /// </summary>
        protected TModel Current => this.Models?[CurrentPosition];

        public int CurrentPosition
        {
            get => currentPosition;
            set => this.ChangePropertyValue(ref currentPosition, value, async () =>
            {
                // The ad is awaited before LoadAsync starts, so on a swipe the ad comes first and
                // the page loads after it.
                await iAdService.ShowAdAsync();

                await LoadAsync(value);
            });
        }

        protected DetailCarouselBaseViewModel(
            ILogger<DetailCarouselBaseViewModel<TModel, TArgs>> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IAdService iAdService) : base(iLogger, taskHelperFactory)
        {
            this.iAdService = iAdService ?? throw new System.ArgumentNullException(nameof(iAdService));

            InitializeCommands();
        }

        /// <summary>
        /// Binds the list from the navigation arguments and loads the page that was tapped. The
        /// tapped model keeps its place when SetModels filters the list; the first page opens
        /// without an ad.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = default)
        {
            if (parameter is TArgs args && args.Result != null)
            {
                // A position outside Result, such as -1 when the tapped post was missing from the
                // caller's list, gives a default tapped model.
                var tapped = args.CurrentPosition >= 0 && args.CurrentPosition < args.Result.Count
                    ? args.Result[args.CurrentPosition]
                    : default;

                Models = SetModels(args.Result);

                // Writing the field skips the setter's ad and load, and the explicit notification
                // updates the view. For Result [A, B, C] at position 2, tapped is C; if SetModels
                // drops B, Models is [A, C] and the position becomes 1. A tapped model not in
                // Models gives -1, raised to 0.
                currentPosition = Math.Max(0, Models.IndexOf(tapped));
                OnPropertyChanged(nameof(CurrentPosition));

                await LoadAsync(currentPosition);
            }

            // Returns true even when the parameter is not TArgs; Models then stays null.
            return true;
        }

        /// <summary>
        /// The model at the position, or the default when the position is outside Models.
        /// </summary>
        protected TModel GetByPosition(int position)
        {
            return Models != null && position >= 0 && position < Models.Count ? Models[position] : default;
        }

        protected abstract Task LoadAsync(int position);

        private void InitializeCommands()
        {
            shareItemCommand = new DelegateCommand(async () => await OnShareItem());
        }

        protected virtual ObservableCollection<TModel> SetModels(IList<TModel> models)
        {
            return models.ToObservableCollection();
        }


        private readonly Application.Abstractions.Platforms.Services.IAdService iAdService;
        protected abstract Task OnShareItem();
    }
}
