/*
 * Selectable filter item that holds a country code string, set through ChangePropertyValue.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class CountryFilteredModel : SelectableItemBase
    {
        private string code;
        public string Code
        {
            get { return code; }
            set { ChangePropertyValue(ref code, value); }
        }
    }
}
