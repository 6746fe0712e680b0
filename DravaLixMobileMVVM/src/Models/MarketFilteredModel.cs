/*
 * Selectable filter item that wraps one MarketType value. Its Option setter goes through
 * ChangePropertyValue.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class MarketFilteredModel : SelectableItemBase
    {
        private MarketType option;
        public MarketType Option
        {
            get { return option; }
            set { ChangePropertyValue(ref option, value); }
        }
    }
}
