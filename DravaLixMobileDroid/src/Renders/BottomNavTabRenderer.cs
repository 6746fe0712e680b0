/*
 * Serves as the Android renderer for the bottom-tab page. On the first layout where it can be
 * found, the BottomNavigationView is located among the descendant views, shift mode is turned off,
 * and selection and reselection handlers are attached. Menu item ids act directly as indexes into
 * Element.Children. The item with id 99 instead opens a bottom sheet of overflow tabs built by
 * BottomNavigationHelper; picking a row sets the current page, and dismissing the sheet re-checks
 * the menu item of the current page. When the element changes, badge views are attached to four
 * tab positions and kept in sync through each page's PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Views;
using AndroidX.CardView.Widget;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Droid.Controls;
using DravaLix.Mobile.MVVM.Enums;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.Navigation;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using ElementChangedEventArgs = Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.TabbedPage>;
using ToolbarPlacement = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.ToolbarPlacement;
using TabbedPage = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.TabbedPage;

// ReSharper disable InvertIf

[assembly: Xamarin.Forms.ExportRenderer(typeof(DravaLix.Mobile.MVVM.Views.Controls.BottomNavTabPage), typeof(DravaLix.Mobile.Droid.Renders.BottomNavTabRenderer))]
namespace DravaLix.Mobile.Droid.Renders;

public class BottomNavTabRenderer: TabbedPageRenderer, NavigationBarView.IOnItemReselectedListener
{
    /// <summary>
    /// Maps each badged page to its badge so property changes can be routed to it. For a
    /// NavigationPage tab the key is the root page, not the NavigationPage.
    /// </summary>
    protected readonly Dictionary<Element, BadgeView> BadgeViews = new();

    private readonly ILogger<BottomNavTabRenderer> iLogger;
    private readonly IFactoryPage iFactoryPage;
    /// <summary>
    /// A menu item with this id is handled as the overflow "more" entry rather than as a child page
    /// index.
    /// </summary>
    private const int MoreTabId = 99;
    /// <summary>
    /// Stays false, so the view search repeats on every layout, until a BottomNavigationView is
    /// found. After that the handlers are not attached a second time.
    /// </summary>
    private bool isShiftModeSet;
    private ViewGroup? bottomTabStrip;
    private BottomNavigationView? bottomNavigationView;

    public BottomNavTabRenderer(global::Android.Content.Context context) : base(context)
    {
        // Both dependencies come from the service locator, and construction throws if either one
        // resolves to null.
        this.iLogger = ServiceLocator.Resolve<ILogger<BottomNavTabRenderer>>() ?? throw new ArgumentNullException(nameof(iLogger));
        this.iFactoryPage = ServiceLocator.Resolve<IFactoryPage>() ?? throw new ArgumentNullException(nameof(iFactoryPage));
    }

    protected override void OnLayout(bool changed, int l, int t, int r, int b)
    {
        try
        {
            base.OnLayout(changed, l, t, r, b);

            if (!this.isShiftModeSet)
            {
                // SingleOrDefault throws if more than one BottomNavigationView exists. The catch
                // below logs the error and leaves isShiftModeSet false, so the next layout tries
                // again.
                this.bottomNavigationView = this.GetAllChildViews(this.ViewGroup)?.SingleOrDefault(x => x is BottomNavigationView) as BottomNavigationView;
                if (this.bottomNavigationView is not null)
                {
                    this.bottomNavigationView.SetShiftMode(false, false);
                    this.bottomNavigationView.SetOnItemReselectedListener(this);
                    // Attached once because of the flag, and detached in Dispose.
                    this.bottomNavigationView.ItemSelected += this.OnItemSelected;
                    this.isShiftModeSet = true;
                }
            }
        }
        catch (Exception exception)
        {
            this.iLogger.LogError(exception, "Error setting ShiftMode.");
        }
    }

    private void OnItemSelected(object? sender, NavigationBarView.ItemSelectedEventArgs args)
    {
        if (this.Element is null)
        {
            return;
        }

        if (args.Item.ItemId == MoreTabId)
        {
            // Lists every child page in order, so a list index equals a child index. The sheet
            // shows only the entries from MaxItemCount - 1 onward.
            var tabs = this.CreateTabList();
            var bottomSheetDialog = BottomNavigationHelper.CreateMoreBottomSheet(this.OnMoreItemSelected, this.Context, tabs, this.bottomNavigationView!.MaxItemCount);
            bottomSheetDialog.DismissEvent += this.OnMoreSheetDismissed;
            bottomSheetDialog.Show();
        }
        else
        {
            // Ignores a reselect of the current id and any id beyond the children. For example, id
            // 5 with 5 children leaves the current page unchanged.
            if (this.bottomNavigationView!.SelectedItemId != args.Item.ItemId && this.Element.Children.Count > args.Item.ItemId)
            {
                this.Element.CurrentPage = this.Element.Children[args.Item.ItemId];
            }
        }
    }

    private void OnMoreItemSelected(int selectedIndex, BottomSheetDialog dialog)
    {
        // A negative index is ignored, but the dialog is always closed, detached and disposed.
        if (selectedIndex >= 0 && this.bottomNavigationView!.SelectedItemId != selectedIndex && this.Element.Children.Count > selectedIndex)
        {
            this.Element.CurrentPage = this.Element.Children[selectedIndex];
        }

        dialog.Dismiss();
        dialog.DismissEvent -= this.OnMoreSheetDismissed;
        dialog.Dispose();
    }

    private void OnMoreSheetDismissed(object? sender, EventArgs e)
    {
        try
        {
            // Re-checks the bar item of the current page, clamped to the last menu item. For
            // example, page index 6 with 5 menu items checks item 4. A page not among the children
            // gives -1 and returns early.
            var selectedId = this.Element.Children.IndexOf(this.Element.CurrentPage);
            using var menu = this.bottomNavigationView!.Menu;
            selectedId = Math.Min(selectedId, menu.Size() - 1);
            if (selectedId < 0)
            {
                return;
            }

            using var menuItem = menu.GetItem(selectedId);
            menuItem?.SetChecked(true);

            if (sender is BottomSheetDialog dialog)
            {
                dialog.DismissEvent -= this.OnMoreSheetDismissed;
            }
        }
        catch (Exception)
        {
        }
    }

    public void OnNavigationItemReselected(IMenuItem item)
    {
        // Reselecting the more entry opens the sheet again through the same path as a first
        // selection.
        if (item.ItemId == MoreTabId)
        {
            this.OnItemSelected(null, new NavigationBarView.ItemSelectedEventArgs(false, item));
            return;
        }

        var currentPage = this.Element?.CurrentPage;
        // For a nested tabbed page, the command is taken from its visible child page.
        if (currentPage is Xamarin.Forms.TabbedPage tabbedPage)
        {
            currentPage = tabbedPage.CurrentPage;
        }

        if (currentPage is BaseContentPage baseContentPage)
        {
            baseContentPage.TabReselectedCommand?.Execute(null);
        }
    }

    protected override void OnElementChanged(ElementChangedEventArgs e)
    {
        base.OnElementChanged(e);

        // Must run before AddBadgeToTab, because it sets bottomTabStrip, which the badge code
        // reads.
        this.InitLayout();
        // Each TabsApp value is cast to the tab index it badges.
        this.AddBadgeToTab(TabsApp.Home);
        this.AddBadgeToTab(TabsApp.Watchlist);
        this.AddBadgeToTab(TabsApp.ForexCalendar);
        this.AddBadgeToTab(TabsApp.Notifications);
    }

    protected virtual void OnTabbedPagePropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is not Element element)
        {
            return;
        }

        // Only pages registered by AddBadgeToTab have an entry, so changes on other pages are
        // ignored.
        if (this.BadgeViews.TryGetValue(element, out var badgeView))
        {
            badgeView.UpdateFromPropertyChangedEvent(element, e);
        }
    }

    private List<(string title, ImageSource iconImageSource, bool isEnabled)> CreateTabList()
    {
        return this.Element.Children.Select(item => (item.Title, item.IconImageSource, item.IsEnabled)).ToList();
    }

    /// <summary>
    /// Collects descendants depth-first: each child is followed by its own descendants. The
    /// starting group is not included, and a non-group view returns just itself.
    /// </summary>
    private List<Android.Views.View> GetAllChildViews(Android.Views.View view)
    {
        if (view is not ViewGroup viewGroup)
        {
            return [view];
        }

        var buffer = new List<Android.Views.View>();

        for (var index = 0; index < viewGroup.ChildCount; index++)
        {
            var child = viewGroup.GetChildAt(index);

            List<Android.Views.View> tabItems = [child!];

            tabItems.AddRange(this.GetAllChildViews(child!));

            buffer.AddRange(tabItems);
        }

        return buffer.Distinct().ToList();
    }

    private void InitLayout()
    {
        // Default passes this check, but AddBadgeToTab still requires Bottom exactly. Any other
        // placement throws.
        var toolbarPlacement = TabbedPage.GetToolbarPlacement(this.Element);

        if (toolbarPlacement is ToolbarPlacement.Bottom or ToolbarPlacement.Default)
        {
            // The first child of the BottomNavigationView is taken as the strip that holds one
            // view per tab.
            this.bottomTabStrip = this.ViewGroup.FindChildOfType<BottomNavigationView>()?.GetChildAt(0) as ViewGroup;
            if (this.bottomTabStrip is null)
            {
                this.iLogger.LogError("No bottom tab layout found. Badge not added.");
                return;
            }
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
    }

    private void AddBadgeToTab(TabsApp tabsApp)
    {
        var index = (int)tabsApp;

        // Skips tabs that have no page. For example, index 3 needs at least 4 children.
        if (this.Element.Children.Count < index + 1)
        {
            return;
        }

        var page = this.Element.Children[index];

        // Badges bind to the root page of a NavigationPage, so that page's property changes drive
        // the badge.
        if (page is NavigationPage navigationPage)
        {
            page = navigationPage.RootPage;
        }

        if (TabbedPage.GetToolbarPlacement(this.Element) != ToolbarPlacement.Bottom)
        {
            this.iLogger.LogError("BadgeView only supports ToolbarPlacement.Bottom. Badge not added.");
            return;
        }

        if (this.bottomTabStrip?.GetChildAt(index) is not ViewGroup target)
        {
            this.iLogger.LogError("Badge target cannot be null. Badge not added.");
            return;
        }

        // An existing BadgeView in the tab is reused, so repeated element changes do not stack
        // badges. A new one is bound to the tab's icon ImageView.
        var badgeView = target.FindChildOfType<BadgeView>();
        badgeView ??= new BadgeView(this.Context!, null, 16842884, target.FindChildOfType<Android.Widget.ImageView>()!);
        this.BadgeViews[page] = badgeView;
        badgeView.UpdateFromElement(page);

        // Removing the handler before adding it keeps a single subscription per page across
        // repeated calls.
        page.PropertyChanged -= this.OnTabbedPagePropertyChanged!;
        page.PropertyChanged += this.OnTabbedPagePropertyChanged!;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.bottomNavigationView is not null)
            {
                this.bottomNavigationView.ItemSelected -= this.OnItemSelected;
            }
        }

        base.Dispose(disposing);
    }
}
