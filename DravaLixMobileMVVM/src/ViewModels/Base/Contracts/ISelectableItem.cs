/*
 * A list item with an id and a tick that notifies changes.
 */
using System.ComponentModel;

namespace DravaLix.Mobile.MVVM.ViewModels.Base.Contracts
{
	public interface ISelectableItem : INotifyPropertyChanged
	{
		string Id { get; set; }
		bool IsSelected { get; set; }
	}
}
