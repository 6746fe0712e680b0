/*
 * Abstract base for analysis detail pages, fixing PopupPageBase's type arguments to a two-Guid
 * navigation parameter and IAnalysisViewModel; its constructor only forwards the logger.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Navigation;
using DravaLix.Mobile.MVVM.ViewModels.Abstract;
using Microsoft.Extensions.Logging;
using System;

namespace DravaLix.Mobile.MVVM.Views.Pages.Base
{
    public abstract class AnalysisDetailPageBase : PopupPageBase<NavigationParameterDetail<Guid, Guid>, IAnalysisViewModel>
    {
        #region Constructor

        public AnalysisDetailPageBase(ILogger<AnalysisDetailPageBase> iLogger) : base(iLogger) { }

        #endregion
    }
}
