/*
 * Selectable filter item that wraps one EditorialCategoryType value. Its Option setter goes
 * through ChangePropertyValue.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class CategoryFilteredModel : SelectableItemBase
    {
        private EditorialCategoryType option;
        public EditorialCategoryType Option
        {
            get { return option; }
            set { ChangePropertyValue(ref option, value); }
        }
    }
}
