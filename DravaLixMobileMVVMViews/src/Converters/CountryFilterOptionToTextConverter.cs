namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A country filter option's text, translated where the resources hold it.
    /// </summary>
    public class CountryFilterOptionToTextConverter : EnumToStringConverter
    {
    }
}
