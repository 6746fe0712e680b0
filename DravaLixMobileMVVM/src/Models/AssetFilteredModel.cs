/*
 * Selectable asset filter entry with a display name and sort order; each setter goes through the
 * base class's ChangePropertyValue.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class AssetFilteredModel : SelectableItemBase
    {
        private string name;
        public string Name {
            get { return name; }
            set { ChangePropertyValue(ref name, value); }
        }

        private int order;
        public int Order {
            get { return order; }
            set { ChangePropertyValue(ref order, value); }
        }
    }
}
