/*
 * Loads trade signals from the signal service, maps each trade to a SignalModel and lets the
 * subclass filter them into Signals. A load runs on every appearance, on each published User and
 * from the refresh command. A return from another view reloads only when FocusSignal reports
 * false. FocusSignal finds a signal by its position-maintenance id, marks it focused and sets
 * ScrolledPosition to its index. The isLoadingSignals flag rejects a parameterless load while
 * another is in progress.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Notifications;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
  public abstract class SignalsViewModelBase : LazyViewModelBase
  {
    protected readonly INavigationService iNavigationService;
    private readonly IAlert iAlert;
    protected readonly IUserManager iUserManager;
    private readonly ISignalAppService iSignalAppService;
    private readonly ITradeMapper iTradeMapper;

    /// <summary>
    /// Refreshed on each successful fetch, from a User parameter if one is given, or else from the
    /// user manager.
    /// </summary>
    protected User Account;

    private ObservableCollection<SignalModel> signals;
    private bool isLoadingSignals;
    /// <summary>
    /// Index of the focused signal in Signals, set by FocusSignal.
    /// </summary>
    private int? scrolledPosition;
    private ICommand strategiesCommand;
    private ICommand strategyDetailCommand;
    private ICommand refreshDataCommand;

    public ObservableCollection<SignalModel> Signals
    {
      get => signals;
      set => ChangePropertyValue(ref signals, value, nameof(Signals));
    }
    public int? ScrolledPosition
    {
      get => scrolledPosition;
      set => ChangePropertyValue(ref scrolledPosition, value, nameof(ScrolledPosition));
    }
    public ICommand StrategiesCommand => strategiesCommand;
    public ICommand StrategyDetailCommand => strategyDetailCommand;
    public ICommand RefreshDataCommand => refreshDataCommand;

    protected SignalsViewModelBase(ILogger<SignalsViewModelBase> iLogger,
                                   ITaskHelperFactory taskHelperFactory,
                                   INavigationService iNavigationService,
                                   IAlert iAlert,
                                   IUserManager iUserManager,
                                   ISignalAppService iSignalAppService,
                                   ITradeMapper iTradeMapper,
                                   IPubSub<User> iUserPubSub)
      : base(iLogger, taskHelperFactory)
    {
      this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
      this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
      this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
      this.iSignalAppService = iSignalAppService ?? throw new ArgumentNullException(nameof(iSignalAppService));
      this.iTradeMapper = iTradeMapper ?? throw new ArgumentNullException(nameof(iTradeMapper));

      if (iUserPubSub == null)
        throw new ArgumentNullException(nameof(iUserPubSub));

      // Called from the base constructor chain, so the abstract GetTitle runs before any subclass
      // constructor body. Overrides must not rely on state that constructor sets.
      InitializeProperties();
      InitializeCommands();

      // Each published user starts a load with that user as the parameter, which passes the
      // in-progress guard and sets Account.
      iUserPubSub.Sub(this, async user => await InitializeDataAsync(user));
    }

    /// <summary>
    /// Tries to focus within the signals already loaded and reloads only on a false result. A null
    /// or unrecognised parameter reaches the default case, returns true and so causes no reload,
    /// unless Signals is still null.
    /// </summary>
    public override async Task OnReturnFromView(object parameter = null)
    {
      if (!FocusSignal(parameter))
        await LoadSignalsAsync(parameter);
    }

    public override async Task OnAppearing()
    {
      await base.OnAppearing();

      await InitializeDataAsync();
    }

    public override async Task<bool> InitializeDataAsync(object parameter = null)
    {
      return await LoadSignalsAsync(parameter);
    }

    protected abstract IList<SignalModel> FilterSignals(IList<SignalModel> signals);
    protected abstract string GetTitle();

    private void InitializeProperties()
    {
      Title = GetTitle();
    }

    private void InitializeCommands()
    {
      strategiesCommand = new DelegateCommand(async () => await OnStrategiesAsync());
      strategyDetailCommand = new DelegateCommand<string>(async (id) => await OnStrategyDetailAsync(id));
      refreshDataCommand = new DelegateCommand(async () => await LoadSignalsAsync());
    }

    /// <summary>
    /// Only parameterless calls are turned away while busy; a load with a parameter always
    /// proceeds. It returns false when turned away or when the filter yields null. A failed fetch
    /// still returns true and leaves Signals unchanged.
    /// </summary>
    private async Task<bool> LoadSignalsAsync(object parameter = null)
    {
      if (isLoadingSignals && parameter is null)
        return false;

      IsRefreshing = isLoadingSignals = true;

      try
      {
        // The helper is created to check for an internet connection before running the fetch, and
        // it reports the outcome in result.
        var result = await TaskHelperFactory
          .CreateToCheckInternetBeforeStart(iLogger)
          .TryExecuteAsync(() => iSignalAppService.GetTradeAsync(true));

        if (result.IsSuccess)
        {
          IEnumerable<Trade> trades = result.Value;
          List<SignalModel> unfilteredSignals = trades.Select(x => iTradeMapper.Convert(x)).ToList();

          if (parameter is User user)
            Account = user;
          else
            Account = await iUserManager.GetCurrentUserAsync(false);

          IList<SignalModel> filteredSignals = FilterSignals(unfilteredSignals);

          if (filteredSignals is null)
            return false;

          // Replaced only after the filter succeeds, so a null filter result keeps the previous
          // list on screen.
          Signals = filteredSignals.ToObservableCollection();

          // Focusing after the list is rebuilt lets a notification open the screen on its signal.
          if (parameter != null)
            FocusSignal(parameter);
        }

        return true;
      }
      finally
      {
        IsRefreshing = isLoadingSignals = false;
      }
    }

    /// <summary>
    /// Returns false when Signals is null, or when a notification or trade has no matching signal;
    /// in that case it shows a two-second toast. A message whose signal is missing returns true
    /// without a toast, and so does any other parameter type.
    /// </summary>
    private bool FocusSignal(object parameter)
    {
      if (Signals is null)
        return false;

      SignalModel signalModel;
      switch (parameter)
      {
        case SignalNotification signalNotification:
          signalModel = GetSignalById(signalNotification.PositionMaintenanceId);
          break;

        case TradeModel trade:
          signalModel = GetSignalById(trade.PositionMaintenanceId);
          break;

        case SignalMessageTradeContent tradeMessage:
          signalModel = GetSignalById(tradeMessage.PositionMaintenanceId);
          if (signalModel is null)
            return true;
          break;

        default: return true;
      }

      if (signalModel is null)
      {
        iAlert.Toast(AppResources.SignalNotFound, TimeSpan.FromSeconds(2));
        return false;
      }

      signalModel.IsFocused = true;
      // The index is taken from the same list the signal was found in, so it is never -1 here.
      ScrolledPosition = Signals.IndexOf(signalModel);
      return true;
    }

    private SignalModel GetSignalById(int positionMaintenanceId)
    {
      // Returns the first match, or null when none matches or Signals is null.
      return Signals?.FirstOrDefault(x => x.PositionMaintenanceId == positionMaintenanceId);
    }
    private async Task OnStrategyDetailAsync(string strategyId)
    {
      await iNavigationService.NavigateToAsync<StrategyDetailViewModel>(strategyId, true);
    }
    private async Task OnStrategiesAsync()
    {
      await iNavigationService.NavigateToAsync<StrategiesViewModel>(null, false);
    }
  }
}
