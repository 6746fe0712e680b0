/*
 * Bindable list item with an Id and a selection flag, each raising change notification when set
 * through its property. Subclasses can write the protected fields directly, which skips that
 * notification.
 */
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.ViewModels.Base.Contracts;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
  public abstract class SelectableItemBase : BindableBase, ISelectableItem
  {
    protected string id;
    protected bool isSelected;

    public string Id
    {
      get => id;
      set => ChangePropertyValue(ref id, value, nameof(Id));
    }
    public bool IsSelected
    {
      get => isSelected;
      set => ChangePropertyValue(ref isSelected, value, nameof(IsSelected));
    }
  }
}
