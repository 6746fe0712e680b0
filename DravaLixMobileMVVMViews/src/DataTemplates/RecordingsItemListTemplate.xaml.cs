using System;
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    /// <summary>
    /// Recordings item list grid template control.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingsItemListTemplate : Grid
    {
        #region Bindable properties
        /// <summary>The backing store for the TitleStyle bindable property.</summary>
        public static readonly BindableProperty TitleStyleProperty = BindableProperty.Create(nameof(TitleStyle), typeof(Style), typeof(RecordingsItemListTemplate), Xamarin.Forms.Application.Current.Resources["NewsTitleLabelStyle"], BindingMode.OneWay);
        /// <summary>The backing store for the ShareCommand bindable property.</summary>
        public static readonly BindableProperty ShareCommandProperty = BindableProperty.Create(nameof(ShareCommand), typeof(System.Windows.Input.ICommand), typeof(RecordingsItemListTemplate), default(System.Windows.Input.ICommand), BindingMode.OneWay);
        /// <summary>The backing store for the IsPremium bindable property.</summary>
        public static readonly BindableProperty IsPremiumProperty = BindableProperty.Create(nameof(IsPremium), typeof(bool), typeof(RecordingsItemListTemplate), false, BindingMode.OneWay);
        #endregion Bindable properties

        /// <summary>
        /// Gets or sets the title style.
        /// </summary>
        /// <value>The title style.</value>
        public Style TitleStyle
        {
            get
            {
                // The default style comes from Xamarin.Forms.Application.Current.Resources when the type is
                // first loaded, so that resource must already exist or type initialization fails.
                return (Style)GetValue(TitleStyleProperty);
            }
            set
            {
                SetValue(TitleStyleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the attached command object.
        /// </summary>
        public System.Windows.Input.ICommand ShareCommand
        {
            get
            {
                // Bound by the share button with the row's binding context as the command
                // parameter, so the command receives the item rather than this control.
                return (System.Windows.Input.ICommand)GetValue(ShareCommandProperty);
            }
            set
            {
                SetValue(ShareCommandProperty, value);
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether the item is premium.
        /// </summary>
        public bool IsPremium
        {
            get
            {
                // Drives both the crown icon's visibility and its height through the converter in
                // the XAML.
                return (bool)GetValue(IsPremiumProperty);
            }
            set
            {
                SetValue(IsPremiumProperty, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DravaLix.Mobile.MVVM.Views.DataTemplates.RecordingsItemListTemplate"/> class.
        /// </summary>
        public RecordingsItemListTemplate() : this(iLogger: ServiceLocator.Resolve<ILogger<RecordingsItemListTemplate>>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DravaLix.Mobile.MVVM.Views.DataTemplates.RecordingsItemListTemplate"/> class.
        /// </summary>
        /// <param name="iLogger">I logger.</param>
        public RecordingsItemListTemplate(
            ILogger<RecordingsItemListTemplate> iLogger
        )
        {
            // Checked before InitializeComponent so a missing logger fails at construction instead
            // of when the catch block needs it.
            if (iLogger is null)
                throw new ArgumentNullException(nameof(iLogger));

            try
            {
                // A failure in XAML loading is logged and swallowed, so the row is still created
                // but may be partly built or empty; callers never see the exception.
                InitializeComponent();
            }
            catch (Exception exception)
            {
                // The exception message doubles as the log template, so braces in the message are
                // read as placeholders.
                iLogger.LogError(exception, exception.Message);
            }
        }
    }
}
