namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// An editorial category's name, translated where the resources hold it.
    /// </summary>
    public class OptionToCategoryNameConverter : EnumToStringConverter
    {
    }
}
