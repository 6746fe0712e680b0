namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The name of the field the followed events are sorted by, translated where the resources hold it.
    /// </summary>
    public class CalendarOrderByConverter : EnumToStringConverter
    {
    }
}
