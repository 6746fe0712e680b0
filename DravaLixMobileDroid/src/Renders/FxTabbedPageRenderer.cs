/*
 * Extends the tabbed page renderer so reselecting a tab runs the TabReselectedCommand of the page
 * at that tab's position. When that page is itself a tabbed page, its visible child is used
 * instead.
 */
using System.Linq;
using Android.Content;
using Google.Android.Material.Tabs;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.AppCompat;

// ReSharper disable once CheckNamespace
namespace DravaLix.Mobile.Droid.Renders;

public class FxTabbedPageRenderer : TabbedPageRenderer, TabLayout.IOnTabSelectedListener
{
    public FxTabbedPageRenderer(Context context)
        : base(context)
    {
    }

    void TabLayout.IOnTabSelectedListener.OnTabReselected(TabLayout.Tab tab)
    {
        // ElementAtOrDefault gives null for an out-of-range position, so nothing executes.
        var currentPage = this.Element?.Children?.ElementAtOrDefault(tab.Position);

        if (currentPage is TabbedPage tabbedPage)
        {
            currentPage = tabbedPage.CurrentPage;
        }

        if (currentPage is MVVM.Views.Base.BaseContentPage baseContentPage)
        {
            baseContentPage.TabReselectedCommand?.Execute(null);
        }
    }
}
