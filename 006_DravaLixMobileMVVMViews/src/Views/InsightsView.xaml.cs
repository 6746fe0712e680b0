#region Usings

using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Views.Base;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;

#endregion


namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class InsightsView : BaseContentPage
    {
        #region IoC Services

        /// <summary>
        /// Parameterless constructor used when the page is created without injection, e.g. from
        /// XAML or Xamarin.Forms navigation; it resolves the logger itself and delegates.
        /// </summary>
        public InsightsView() : this(ServiceLocator.Resolve<ILogger<InsightsView>>())
        {

        }

        #endregion

        /// <summary>
        /// Defaults to 10 on every side when never set.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty =
           BindableProperty.Create(nameof(ContentPadding), typeof(Thickness), typeof(InsightsView), new Thickness(10));

        public Thickness ContentPadding
        {
            get => (Thickness)GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }
        public InsightsView(ILogger<InsightsView> iLogger)
        {
            try
            {
                // A layout load failure is logged and swallowed, so the page still constructs but
                // may show no content.
                InitializeComponent();
        }
            catch (Exception ex)
        {
                iLogger.LogError(ex, "Could not initialize InsightsView");
            }
        }
    }
}
