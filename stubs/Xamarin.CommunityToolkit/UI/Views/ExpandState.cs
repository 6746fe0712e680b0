// Stand-in for the Xamarin Community Toolkit's ExpandState: where an Expander stands in opening or closing.
namespace Xamarin.CommunityToolkit.UI.Views
{
    public enum ExpandState
    {
        Collapsed,
        Expanding,
        Expanded,
        Collapsing
    }
}
