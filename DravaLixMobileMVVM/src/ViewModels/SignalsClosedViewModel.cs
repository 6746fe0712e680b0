/*
 * Shows only the closed signals using the shared signals logic in SignalsViewModelBase. It passes
 * every dependency straight through to the base and overrides just the filter and the title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Exceptions;
using DravaLix.Framework.Abstractions.Invariant;
using DravaLix.Framework.Abstractions.Invariant.Exceptions;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{ 
    public class SignalsClosedViewModel : SignalsViewModelBase
    {
        #region Constructors
        public SignalsClosedViewModel(
            ILogger<SignalsViewModelBase> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IAlert iAlert,
            IUserManager iUserManager,
            ISignalAppService iSignalAppService,
            ITradeMapper iTradeMapper,
            IPubSub<User> iUserPubSub)
            : base(iLogger, taskHelperFactory, iNavigationService, iAlert, iUserManager, iSignalAppService, iTradeMapper, iUserPubSub) 
        {            

        }
        #endregion

        #region Methods
        /// <summary>
        /// Keeps the signals whose IsClosed is true, in their original order, and returns a new
        /// list; an empty input gives an empty list.
        /// </summary>
        protected override IList<SignalModel> FilterSignals(IList<SignalModel> signals)
        {
            return signals.Where(s => s.IsClosed).ToList();
        }

        protected override string GetTitle()
        {
            // The localized "Closed" text is upper-cased using the current culture's casing rules.
            string title = AppResources.Closed;
            return title.ToUpper();
        }
        #endregion
    }
}
