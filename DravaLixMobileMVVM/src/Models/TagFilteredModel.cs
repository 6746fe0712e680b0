/*
 * Selectable tag with a category name, a description and an integer Order, each set through
 * ChangePropertyValue.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class TagFilteredModel : SelectableItemBase
    {
        private string categoryName;
        public string CategoryName
        {
            get { return categoryName; }
            set { ChangePropertyValue(ref categoryName, value); }
        }
        private string description;
        public string Description
        {
            get { return description; }
            set { ChangePropertyValue(ref description, value); }
        }
        /// <summary>
        /// Order is only stored here, and nothing in this class sorts by it.
        /// </summary>
        private int order;
        public int Order
        {
            get { return order; }
            set { ChangePropertyValue(ref order, value); }
        }
    }
}
