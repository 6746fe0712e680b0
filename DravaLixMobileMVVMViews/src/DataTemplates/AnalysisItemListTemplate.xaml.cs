/*
 * A list item view built on Grid that exposes bindable properties for a title style, share and
 * bookmark commands, and bookmarked and premium flags. Construction resolves a logger through the
 * service locator and loads the compiled layout. It then sets a fixed height on the
 * AnalysisTemplate element if a resolved hot-fix service asks for it. Errors during that setup are
 * logged rather than thrown.
 */
using Microsoft.Extensions.Logging;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnalysisItemListTemplate : Grid
    {
        /// <summary>
        /// The default is read from the application's resources when the type is first initialized,
        /// so Application.Current and the NewsTitleLabelStyle entry must exist before the first
        /// instance is made.
        /// </summary>
        public static readonly BindableProperty TitleStyleProperty = BindableProperty.Create(
            "TitleStyle",
            typeof(Style),
            typeof(AnalysisItemListTemplate),
            Xamarin.Forms.Application.Current.Resources["NewsTitleLabelStyle"]);
        public Style TitleStyle
        {
            get { return (Style)GetValue(TitleStyleProperty); }
            set { SetValue(TitleStyleProperty, value); }
        }

        public static readonly BindableProperty ShareCommandProperty = BindableProperty.Create(
            "ShareCommand",
            typeof(ICommand),
            typeof(AnalysisItemListTemplate),
            null);
        public ICommand ShareCommand
        {
            get { return (ICommand)GetValue(ShareCommandProperty); }
            set { SetValue(ShareCommandProperty, value); }
        }

        public static readonly BindableProperty BookmarkCommandProperty = BindableProperty.Create(
            "BookmarkCommand",
            typeof(ICommand),
            typeof(AnalysisItemListTemplate),
            null);
        public ICommand BookmarkCommand
        {
            get { return (ICommand)GetValue(BookmarkCommandProperty); }
            set { SetValue(BookmarkCommandProperty, value); }
        }

        public static readonly BindableProperty IsBookmarkedProperty = BindableProperty.Create(
            "IsBookmarked",
            typeof(bool),
            typeof(AnalysisItemListTemplate),
            false);
        public bool IsBookmarked
        {
            get { return (bool)GetValue(IsBookmarkedProperty); }
            set { SetValue(IsBookmarkedProperty, value); }
        }

        public static readonly BindableProperty IsPremiumProperty = BindableProperty.Create(
            "IsPremium",
            typeof(bool),
            typeof(AnalysisItemListTemplate),
            false);
        public bool IsPremium
        {
            get { return (bool)GetValue(IsPremiumProperty); }
            set { SetValue(IsPremiumProperty, value); }
        }

        /// <summary>
        /// Parameterless path for creation without arguments; if the locator returns null, the
        /// chained constructor throws ArgumentNullException.
        /// </summary>
        public AnalysisItemListTemplate() : this(ServiceLocator.Resolve<ILogger<AnalysisItemListTemplate>>())
        {
        }

        public AnalysisItemListTemplate(ILogger<AnalysisItemListTemplate> iLogger)
        {
            // This check sits outside the try block because the catch needs the logger, so a
            // missing logger throws instead of being swallowed.
            if (iLogger is null)
            {
                throw new ArgumentNullException(nameof(iLogger));
            }
            try
            {
                InitializeComponent();
                IHotFixService hotFixService = ServiceLocator.Resolve<IHotFixService>();
                // A null service or a false flag skips the override and leaves the height as the
                // layout defines it.
                if (hotFixService != null &&
                    hotFixService.ApplyHeightRequestFix)
                {
                    AnalysisTemplate.HeightRequest = 130;
                }

            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the control may be left only partly
                // initialized.
                iLogger.LogError(ex, ex.Message);
            }
        }
    }
}
