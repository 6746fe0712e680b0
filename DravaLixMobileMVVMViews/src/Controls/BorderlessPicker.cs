using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// A picker drawn without the platform's underline (the platform's picker renderer drops it).
    /// </summary>
    public class BorderlessPicker : Picker
    {
    }
}
