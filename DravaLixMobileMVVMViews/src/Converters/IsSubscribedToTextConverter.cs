using System;
using System.Globalization;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The follow button's text: "Following" while the event is followed, "Not subscribed" otherwise.
    /// </summary>
    public class IsSubscribedToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool isSubscribed && isSubscribed ? AppResources.Following : AppResources.NotSubscribed;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
