/*
 * Shows one editorial article. InitializeDataAsync passes the navigation parameter to
 * LoadInsightDetailsAsync, which fills the bindable properties only when it receives a
 * SignalMessage whose Content is SignalMessageEditorialContent. The description is run through the
 * HTML styler before binding, and image addresses become Uri values only when they are present.
 * GoBackCommand returns to the previous page, and ImageTapCommand opens InsightsImageViewModel
 * with the article image's address. Any other parameter leaves the properties unchanged and still
 * reports success.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Enums;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class InsightDetailViewModel : ViewModelBase
    {
        #region Fields

        private readonly INavigationService iNavigationService;
        private readonly IHtmlStylerService iHtmlStylerService;
        /// <summary>
        /// Null until MapToEditorialContent finds a non-empty image address; it is converted back
        /// to a string when handed to the image page.
        /// </summary>
        private Uri imageUrl;
        private string description;
        private DateTime publicationDate;
        private string authorName;
        private string authorCompany;
        private string market;
        private string category;
        private string editorialTitle;
        /// <summary>
        /// Stays null when the author is missing or has no image address, because the mapping skips
        /// Uri construction in both cases.
        /// </summary>
        private Uri authorImage;
        private List<Tag> tags;
        private DelegateCommand goBackCommand;
        private DelegateCommand imageTapCommand;

        #endregion

        #region Properties
        public Uri ImageUrl
        {
            get { return this.imageUrl; }
            set { ChangePropertyValue(ref imageUrl, value); }
        }

        public List<Tag> Tags
        {
            get { return this.tags; }
            set { ChangePropertyValue(ref tags, value); }
        }


        public Uri AuthorImage
        {
            get { return this.authorImage; }
            set { ChangePropertyValue(ref authorImage, value); }
        }

        public string Description
        {
            get { return this.description; }
            set { ChangePropertyValue(ref description, value); }
        }

        public string Market
        {
            get { return this.market; }
            set { ChangePropertyValue(ref market, value); }
        }
        public string EditorialTitle
        {
            get { return this.editorialTitle; }
            set { ChangePropertyValue(ref editorialTitle, value); }
        }
        public string Category
        {
            get { return this.category; }
            set { ChangePropertyValue(ref category, value); }
        }
        public DateTime PublicationDate
        {
            get { return this.publicationDate; }
            set { ChangePropertyValue(ref publicationDate, value); }
        }
        public string AuthorName
        {
            get { return this.authorName; }
            set { ChangePropertyValue(ref authorName, value); }
        }
        public string AuthorCompany
        {
            get { return this.authorCompany; }
            set { ChangePropertyValue(ref authorCompany, value); }
        }

        /// <summary>
        /// Both commands are read-only and are created once, by InitializeCommands in the
        /// constructor.
        /// </summary>
        public ICommand GoBackCommand { get { return this.goBackCommand; } }
        public ICommand ImageTapCommand { get { return this.imageTapCommand; } }

        #endregion

        #region Constructors
        public InsightDetailViewModel(ILogger<ViewModelBase> iLogger, ITaskHelperFactory taskHelperFactory, INavigationService iNavigationService, IHtmlStylerService iHtmlStylerService) : base(iLogger, taskHelperFactory)
        {
            // The command lambdas read iNavigationService only when they run, so building them
            // before the field is assigned still lets them use the injected service.
            this.InitializeCommands();

            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iHtmlStylerService = iHtmlStylerService ?? throw new ArgumentNullException(nameof(iHtmlStylerService));
        }

        #endregion

        #region Initialize

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Returns true for any parameter, including null, because LoadInsightDetailsAsync does
            // not report whether anything was mapped.
            return await this.LoadInsightDetailsAsync(parameter);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Method to initialize Commands
        /// </summary>
        private void InitializeCommands()
        {
            this.goBackCommand = new DelegateCommand(async () => await this.iNavigationService.GoBackAsync());
            // ImageUrl stays null when the article has no image, so this tap does nothing until an
            // image has been mapped.
            this.imageTapCommand = new DelegateCommand(async () => { if (this.ImageUrl != null) await this.iNavigationService.NavigateToAsync<InsightsImageViewModel>(this.ImageUrl.ToString(), true); });
        }

        /// <summary>
        /// Method to load insight details
        /// </summary>
        /// <param name="parameter">object with index</param>
        /// <returns>Boolean task</returns>
        private Task<bool> LoadInsightDetailsAsync(object parameter = null)
        {
            // A parameter that is not a SignalMessage is ignored, so every property keeps its
            // current value.
            if (parameter is SignalMessage message)
                MapToEditorialContent(message);

            return Task.FromResult(true);
        }

        /// <summary>
        /// Method to map to EditorialContent
        /// </summary>
        /// <param name="message">SignalMessage</param>
        private void MapToEditorialContent(SignalMessage message)
        {
            // The null-conditional access handles a null message, and content of any other type
            // maps nothing.
            if (message?.Content is SignalMessageEditorialContent editorial)
            {
                if (editorial != null)
                {
                    // The publication time comes from the message envelope's DateUtc, not from the
                    // editorial content.
                    this.PublicationDate = message.DateUtc;
                    // Converted with ToString so the view binds a string instead of the raw
                    // category value.
                    this.Category = editorial.Category.ToString();
                    // Styled as HtmlStylerInputType.News, so the view receives the styler's HTML
                    // output rather than the raw description text.
                    this.Description = this.iHtmlStylerService.ApplyStyle(editorial.Description, HtmlStylerInputType.News, true);
                    this.Market = editorial.Market;
                    this.EditorialTitle = editorial.Title;
                    this.Tags = editorial.Tags;
                    // Author may be null; in that case AuthorName and AuthorCompany become null
                    // rather than throwing.
                    this.AuthorName = editorial.Author?.Name;
                    this.AuthorCompany = editorial.Author?.Company;
                    // Null or empty addresses skip the Uri constructor, which throws on them; a
                    // non-empty address that is not a valid absolute URI still makes new Uri throw
                    // a UriFormatException out of the mapping.
                    if (!string.IsNullOrEmpty(editorial.ImageUrl))
                        this.ImageUrl = new Uri(editorial.ImageUrl);
                    if (!string.IsNullOrEmpty(editorial.Author?.ImageUrl))
                        this.AuthorImage = new Uri(editorial.Author.ImageUrl);
                }
            }
        }
        #endregion
    }
}
