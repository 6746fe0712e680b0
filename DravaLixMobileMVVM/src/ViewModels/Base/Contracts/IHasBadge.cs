/*
 * Something showing a badge, its count kept as display text.
 */
namespace DravaLix.Mobile.MVVM.ViewModels.Base.Contracts
{
	public interface IHasBadge
	{
		string Count { get; set; }
	}
}
