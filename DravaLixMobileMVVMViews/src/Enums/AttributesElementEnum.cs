/*
 * Lists two element attributes: background colour and text colour.
 */
namespace DravaLix.Mobile.MVVM.Views.Enums
{
    public enum AttributesElementEnum
    {
        BackgroundColor,
        TextColor
    }
}
