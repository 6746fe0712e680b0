/*
 * Bindable model of a news or analysis post: its title, author, company, dates, media links, tags,
 * URL, content and state flags. Every property except Id is set through ChangePropertyValue.
 * PostComparer decides equality from Id alone, and ShareExtensions builds a share request from Url
 * and Type.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Contracts;
using System;
using System.Collections.ObjectModel;

namespace DravaLix.Mobile.MVVM.Models
{
    public class SimplePostModel : BindableBase, IAdModel
    {
        /// <summary>
        /// The only identity PostComparer uses. Two posts with the same Id are equal even when
        /// every other field differs.
        /// </summary>
        public Guid Id { get; set; }

        private string title;
        public string Title
        {
            get => title;
            set => ChangePropertyValue(ref title, value);
        }

        private string authorName;
        public string AuthorName
        {
            get => authorName;
            set => ChangePropertyValue(ref authorName, value);
        }

        private string companyName;
        public string CompanyName
        {
            get => companyName;
            set => ChangePropertyValue(ref companyName, value);
        }

        private Uri authorImageUrl;
        public Uri AuthorImageUrl
        {
            get => authorImageUrl;
            set => ChangePropertyValue(ref authorImageUrl, value);
        }

        /// <summary>
        /// Setting PublicationDate does not update TimeSincePublication, so each must be set
        /// separately.
        /// </summary>
        private DateTime publicationDate;
        public DateTime PublicationDate
        {
            get => publicationDate;
            set => ChangePropertyValue(ref publicationDate, value);
        }

        private TimeSpan timeSincePublication;
        public TimeSpan TimeSincePublication
        {
            get => timeSincePublication;
            set => ChangePropertyValue(ref timeSincePublication, value);
        }

        private Uri imageUrl;
        public Uri ImageUrl
        {
            get => imageUrl;
            set => ChangePropertyValue(ref imageUrl, value);
        }

        private Uri videoUrl;
        public Uri VideoUrl
        {
            get => videoUrl;
            set => ChangePropertyValue(ref videoUrl, value);
        }

        /// <summary>
        /// Replacing Tags goes through the setter, while adding or removing items raises the
        /// ObservableCollection's own change events.
        /// </summary>
        private ObservableCollection<string> tags;
        public ObservableCollection<string> Tags
        {
            get => tags;
            set => ChangePropertyValue(ref tags, value);
        }

        /// <summary>
        /// ShareExtensions uses Url.ToString() as the shared link, so a null Url shares no link.
        /// </summary>
        private Uri url;
        public Uri Url
        {
            get => url;
            set => ChangePropertyValue(ref url, value);
        }

        private string htmlContent;
        public string HtmlContent
        {
            get => htmlContent;
            set => ChangePropertyValue(ref htmlContent, value);
        }

        /// <summary>
        /// TickModel has a property with the same name, and both types implement IAdModel.
        /// </summary>
        private bool showAsTextAd;
        public bool ShowAsTextAd
        {
            get => showAsTextAd;
            set => ChangePropertyValue(ref showAsTextAd, value);
        }

        private bool isBookmarked;
        public bool IsBookmarked
        {
            get => isBookmarked;
            set => ChangePropertyValue(ref isBookmarked, value);
        }

        private bool isPremium;
        public bool IsPremium
        {
            get => isPremium;
            set => ChangePropertyValue(ref isPremium, value);
        }

        private bool isContentLoaded;
        public bool IsContentLoaded
        {
            get => isContentLoaded;
            set => ChangePropertyValue(ref isContentLoaded, value);
        }

        /// <summary>
        /// ShareExtensions labels only News and Analysis. Any other type gets an empty label in the
        /// share title.
        /// </summary>
        private PostType type;
        public PostType Type
        {
            get => type;
            set => ChangePropertyValue(ref type, value);
        }

        private ActionType action;
        public ActionType Action
        {
            get => action;
            set => ChangePropertyValue(ref action, value);
        }

        /// <summary>
        /// A plain int with no unit given here.
        /// </summary>
        private int duration;
        public int Duration
        {
            get => duration;
            set => ChangePropertyValue(ref duration, value);
        }

    }
}
