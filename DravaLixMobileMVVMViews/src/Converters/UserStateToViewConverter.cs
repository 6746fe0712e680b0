namespace DravaLix.Mobile.MVVM.Views.Converters
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using DravaLix.Mobile.MVVM.Enums;
    using DravaLix.Mobile.MVVM.Views.Views.MasterDetailViews;
    using Xamarin.Forms;

    /// <summary>
    /// The user state to view converter class.
    /// </summary>
    /// <seealso cref="IValueConverter" />
    public class UserStateToViewConverter : IValueConverter
    {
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
            // Any value that is not a UserState, including null, falls through to the final return
            // and yields null, so the bound content shows no menu view.
            if (value is UserState userState)
            {
                // Each call builds a new view instance, so every conversion replaces the menu
                // content rather than reusing an earlier view.
                return userState switch
                {
                    UserState.None => new SignedOutUserView(),
                    UserState.Free => new SignedInUserView(),
                    UserState.Premium => new PremiumUserView(),
                    _ => default,
                };
            }

            return default;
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
            // Conversion is one-way; a two-way binding on this converter throws when the target
            // writes back.
            throw new NotImplementedException();
        }
    }
}
