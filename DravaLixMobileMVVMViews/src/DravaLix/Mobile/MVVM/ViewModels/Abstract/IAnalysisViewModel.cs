/*
 * Contract for a view model exposing one Article and an async load keyed by article and blog
 * identifiers.
 */
using DravaLix.Mobile.Application.Abstractions.Models.Entities;
using DravaLix.Mobile.MVVM.ViewModels.Parameter;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.ViewModels.Abstract
{
    public interface IAnalysisViewModel : IBaseViewModel
    {
        Article Article { get; }

        Task LoadAnalysisDetail(Guid articleId, Guid blogId);
    }
}
