/*
 * Selectable list item that holds an integer Index and a display Name for a candle period. Both
 * values are set through the base class's ChangePropertyValue.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class CandlePeriodFilteredModel : SelectableItemBase
    {
        private int index;
        public int Index
        {
            get { return index; }
            set { ChangePropertyValue(ref index, value); }
        }

        public string name;
        public string Name
        {
            get { return name; }
            set { ChangePropertyValue(ref name, value); }
        }
    }
}
