namespace DravaLix.Mobile.MVVM.Views.Converters
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using DravaLix.Framework.Abstractions.Services;
    using DravaLix.Mobile.MVVM.Mappers.Contracts;
    using DravaLix.Mobile.MVVM.Resources.Enums;
    using DravaLix.Mobile.MVVM.Resources.Images;
    using Xamarin.Forms;

    /// <summary>
    /// The volatility to image source converter class.
    /// </summary>
    public class VolatilityToImageSourceConverter : IValueConverter
    {
        /// <summary>
        /// The i image resources mapper.
        /// </summary>
        private IImageResourcesMapper iImageResourcesMapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="VolatilityToImageSourceConverter"/> class.
        /// </summary>
        public VolatilityToImageSourceConverter()
            : this(ServiceLocator.Resolve<IImageResourcesMapper>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VolatilityToImageSourceConverter"/> class.
        /// </summary>
        /// <param name="iImageResourcesMapper">The i image resources mapper.</param>
        /// <exception cref="ArgumentNullException">
        /// iImageResourcesMapper.
        /// </exception>
        [ExcludeFromCodeCoverage]
        public VolatilityToImageSourceConverter(
            IImageResourcesMapper iImageResourcesMapper)
        {
            // The parameterless constructor resolves the mapper through the service locator, so
            // the mapper must be registered before XAML creates this converter.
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
        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Only string values are matched; null or any other type takes the no-volatility image
            // below.
            if (value is string volatility)
            {
                // Figure out which image should be displayed for each volatility case.
                string imageCode = volatility switch
                {
                    "LOW" => ImageResources.VolatilityLow,
                    "MEDIUM" => ImageResources.VolatilityMed,
                    "HIGH" => ImageResources.VolatilityHigh,
                    _ => ImageResources.NoVolatility,
                };
                // Matching is exact and case-sensitive, so "low" or "Medium" get the no-volatility
                // image instead of a level image.
                return this.iImageResourcesMapper.Convert(imageCode, ImageType.Volatility);
            }

            // Every path returns an image for the no-volatility case at least, so the binding
            // target never receives null from this converter.
            return this.iImageResourcesMapper.Convert(ImageResources.NoVolatility, ImageType.Volatility);
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <exception cref="NotImplementedException">Not implemented.</exception>
        [ExcludeFromCodeCoverage]
        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
