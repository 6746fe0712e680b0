/*
 * View model for an analysis article, holding the loaded item in a change-notifying Article
 * property. LoadAnalysisDetail packs the article and blog identifiers into a
 * GetArticleDetailParameter. It then hands the parameter, the article handler, the validation
 * message and its callbacks to the base class's RetrieveDataResultSetHandler, which runs the
 * retrieval.
 */
using DravaLix.Mobile.Application.Abstractions.Handlers;
using DravaLix.Mobile.Application.Abstractions.Managers;
using DravaLix.Mobile.Application.Abstractions.Models.Entities;
using DravaLix.Mobile.Application.Abstractions.Models.Parameters;
using DravaLix.Mobile.MVVM.Navigation;
using DravaLix.Mobile.MVVM.ViewModels.Abstract;
using DravaLix.Mobile.MVVM.ViewModels.Parameter;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class AnalysisViewModel : BaseViewModel, IAnalysisViewModel
    {
        #region Variables
        private readonly IArticleHandler articleHandler;

        private Article _article;
        public Article Article
        {
            get { return this._article; }
            set { this.SetProperty(ref this._article, value); }
        }
        #endregion

        #region Constructors
        public AnalysisViewModel(ILogger<AnalysisViewModel> iLogger, IArticleHandler iArticleHandler) : base(iLogger)
        {
            this.articleHandler = iArticleHandler;
        }
        #endregion

        #region Methods
        public async Task LoadAnalysisDetail(Guid articleId, Guid blogId)
        {
            // Both identifiers reach the handler only inside this parameter object, passed
            // alongside FailAction and SetResultDataSet.
            await base.RetrieveDataResultSetHandler(articleHandler, ExecuteLoadAnalysisDetail, true, new GetArticleDetailParameter() { ArticleId = articleId, BlogId = blogId }, FailAction, this.ValidationMessage, SetResultDataSet);
        }
        #endregion
    }
}
