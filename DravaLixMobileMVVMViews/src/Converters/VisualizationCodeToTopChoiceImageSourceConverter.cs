namespace DravaLix.Mobile.MVVM.Views.Converters
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using DravaLix.Framework.Abstractions.Services;
    using DravaLix.Mobile.MVVM.Mappers.Contracts;
    using DravaLix.Mobile.MVVM.Resources.Enums;
    using Xamarin.Forms;

    /// <summary>
    /// The VisualizationCodeToTopChoiceImageSource converter class.
    /// </summary>
    public class VisualizationCodeToTopChoiceImageSourceConverter : IValueConverter
    {
        /// <summary>
        /// The i image resources mapper.
        /// </summary>
        private IImageResourcesMapper iImageResourcesMapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="VisualizationCodeToTopChoiceImageSourceConverter"/> class.
        /// </summary>
        public VisualizationCodeToTopChoiceImageSourceConverter()
            : this(ServiceLocator.Resolve<IImageResourcesMapper>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VisualizationCodeToTopChoiceImageSourceConverter"/> class.
        /// </summary>
        /// <param name="iImageResourcesMapper">The i image resources mapper.</param>
        /// <exception cref="ArgumentNullException">
        /// iImageResourcesMapper.
        /// </exception>
        [ExcludeFromCodeCoverage]
        public VisualizationCodeToTopChoiceImageSourceConverter(
            IImageResourcesMapper iImageResourcesMapper)
        {
            // A null mapper fails here at construction rather than at the first binding update.
            this.iImageResourcesMapper = iImageResourcesMapper ?? throw new ArgumentNullException(nameof(iImageResourcesMapper));
        }

        /// <summary>
        /// Converts the given value into the specified culture.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>Conversion.</returns>
        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            string? imageCode = value as string;
            // Null, non-string values and blank or whitespace-only strings all map to the
            // "default" code, so the mapper always receives a "top_choice_" key.
            if (imageCode is null ||
                string.IsNullOrWhiteSpace((string)value!))
            {
                imageCode = "default";
            }
            else
            {
                // Hyphens become underscores so the key fits resource naming; for example
                // "eur-usd" becomes "top_choice_eur_usd".
                imageCode = imageCode.Replace('-', '_');
            }

            // The prefix keeps top-pick keys apart from other image keys passed to the same
            // mapper.
            return this.iImageResourcesMapper.Convert("top_choice_" + imageCode, ImageType.TopChoice);
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <exception cref="NotImplementedException">Not implemented..</exception>
        [ExcludeFromCodeCoverage]
        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
