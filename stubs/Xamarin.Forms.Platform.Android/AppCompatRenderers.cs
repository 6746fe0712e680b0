// Stand-in for Xamarin.Forms' Android AppCompat renderers of frames (a card view) and tabbed pages (a bottom navigation bar or a tab row over the current page).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Navigation;
using Google.Android.Material.Tabs;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using AView = global::Android.Views.View;
using Context = global::Android.Content.Context;
using AndroidTabbedPage = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.TabbedPage;

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    /// <summary>
    /// A frame is a card view: its corner radius and background follow the frame, its content is a child renderer.
    /// </summary>
    public class FrameRenderer : AndroidX.CardView.Widget.CardView, IVisualElementRenderer, IEffectControlProvider
    {
        private IVisualElementRenderer contentRenderer;

        public FrameRenderer(Context context) : base(context)
        {
        }

        public Frame Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AView View => this;

        protected AndroidX.CardView.Widget.CardView Control => this;

        void IVisualElementRenderer.SetElement(VisualElement element)
        {
            var oldElement = Element;
            if (oldElement != null)
            {
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            }

            Element = (Frame)element;
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
            }

            OnElementChanged(new ElementChangedEventArgs<Frame>(oldElement, Element));
            EffectUtilities.RegisterEffectControlProvider(this, oldElement, Element);
        }

        void IEffectControlProvider.RegisterEffect(Effect effect) => RendererFactory.RegisterEffect(effect, this, this);

        /// <summary>
        /// Only corner radius, background color and content are applied here; the library's
        /// renderer also follows HasShadow and BorderColor.
        /// </summary>
        protected virtual void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            if (e.NewElement == null)
            {
                return;
            }

            UpdateCornerRadius();
            UpdateBackgroundColor();
            UpdateContent();
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Frame.CornerRadiusProperty.PropertyName)
            {
                UpdateCornerRadius();
            }
            else if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
            {
                UpdateBackgroundColor();
            }
            else if (e.PropertyName == ContentView.ContentProperty.PropertyName)
            {
                UpdateContent();
            }
        }

        private void UpdateCornerRadius() => Radius = Context.ToPixels(Math.Max(0, Element.CornerRadius));

        private void UpdateBackgroundColor()
        {
            if (Element.BackgroundColor != Color.Default)
            {
                SetCardBackgroundColor(Element.BackgroundColor.ToAndroid());
            }
        }

        private void UpdateContent()
        {
            if (contentRenderer != null)
            {
                RemoveView(contentRenderer.View);
                contentRenderer.Dispose();
                contentRenderer = null;
            }

            if (Element.Content != null)
            {
                contentRenderer = RendererFactory.Create(Element.Content, Context);
                AddView(contentRenderer.View);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Element != null)
                {
                    Element.PropertyChanged -= OnElementPropertyChanged;
                }

                contentRenderer?.Dispose();
                contentRenderer = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A tabbed page: with the toolbar at the bottom, a bottom navigation bar with an item per child
    /// (the last ones behind a "More" item, id 99, when they do not fit); otherwise a tab row. The
    /// current page is shown beside the bar, and a selection sets the current page.
    /// </summary>
    public class TabbedPageRenderer : VisualElementRenderer<TabbedPage>, TabLayout.IOnTabSelectedListener
    {
        private const int MoreItemId = 99;

        private BottomNavigationView bottomNavigationView;
        private TabLayout tabLayout;
        private IVisualElementRenderer currentPageRenderer;

        public TabbedPageRenderer(Context context) : base(context)
        {
        }

        protected override bool ManagesChildren => true;

        protected override void OnElementChanged(ElementChangedEventArgs<TabbedPage> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                ((INotifyCollectionChanged)e.OldElement.Children).CollectionChanged -= OnChildrenChanged;
            }

            if (e.NewElement == null)
            {
                return;
            }

            ((INotifyCollectionChanged)e.NewElement.Children).CollectionChanged += OnChildrenChanged;
            BuildTabs();
            ShowCurrentPage();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == nameof(TabbedPage.CurrentPage))
            {
                ShowCurrentPage();
            }
        }

        void TabLayout.IOnTabSelectedListener.OnTabSelected(TabLayout.Tab tab)
        {
            if (Element != null && tab.Position >= 0 && tab.Position < Element.Children.Count)
            {
                Element.CurrentPage = Element.Children[tab.Position];
            }
        }

        void TabLayout.IOnTabSelectedListener.OnTabUnselected(TabLayout.Tab tab)
        {
        }

        void TabLayout.IOnTabSelectedListener.OnTabReselected(TabLayout.Tab tab)
        {
        }

        private void OnChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            BuildTabs();
            ShowCurrentPage();
        }

        private void BuildTabs()
        {
            if (bottomNavigationView != null)
            {
                bottomNavigationView.ItemSelected -= OnBottomItemSelected;
                RemoveView(bottomNavigationView);
                bottomNavigationView = null;
            }

            if (tabLayout != null)
            {
                tabLayout.RemoveOnTabSelectedListener(this);
                RemoveView(tabLayout);
                tabLayout = null;
            }

            // Tabs carry titles only, with no icons, bar colors or swiping between pages, all of
            // which the library's renderer supports.
            var pages = Element.Children;
            var placement = AndroidTabbedPage.GetToolbarPlacement(Element);
            if (placement == ToolbarPlacement.Bottom)
            {
                bottomNavigationView = new BottomNavigationView(Context);
                var fits = pages.Count <= bottomNavigationView.MaxItemCount;
                var shown = fits ? pages.Count : bottomNavigationView.MaxItemCount - 1;
                for (var i = 0; i < shown; i++)
                {
                    bottomNavigationView.Menu.Add(0, i, i, pages[i].Title);
                }

                if (!fits)
                {
                    bottomNavigationView.Menu.Add(0, MoreItemId, shown, "More");
                }

                bottomNavigationView.ItemSelected += OnBottomItemSelected;
                AddView(bottomNavigationView);
            }
            else
            {
                tabLayout = new TabLayout(Context);
                foreach (var page in pages)
                {
                    tabLayout.AddTab(tabLayout.NewTab().SetText(page.Title));
                }

                tabLayout.AddOnTabSelectedListener(this);
                AddView(tabLayout);
            }
        }

        /// <summary>
        /// Choosing More changes no page and leaves the event unhandled; the library's renderer
        /// opens a sheet listing the pages that did not fit.
        /// </summary>
        private void OnBottomItemSelected(object sender, NavigationBarView.ItemSelectedEventArgs e)
        {
            var id = e.Item.ItemId;
            if (id != MoreItemId && id >= 0 && id < Element.Children.Count)
            {
                Element.CurrentPage = Element.Children[id];
                e.Handled = true;
            }
        }

        /// <summary>
        /// The page's renderer is added directly, at index 0 beneath the bar; the library's
        /// renderer hosts pages in a view pager of fragments.
        /// </summary>
        private void ShowCurrentPage()
        {
            var page = Element?.CurrentPage;
            var index = page == null ? -1 : Element.Children.IndexOf(page);

            if (bottomNavigationView != null && index >= 0)
            {
                bottomNavigationView.SelectedItemId = index < bottomNavigationView.Menu.Size() ? index : MoreItemId;
            }

            if (tabLayout != null && index >= 0 && tabLayout.SelectedTabPosition != index)
            {
                tabLayout.GetTabAt(index)?.Select();
            }

            if (currentPageRenderer?.Element == page)
            {
                return;
            }

            if (currentPageRenderer != null)
            {
                RemoveView(currentPageRenderer.View);
                currentPageRenderer.Dispose();
                currentPageRenderer = null;
            }

            if (page != null)
            {
                currentPageRenderer = RendererFactory.Get(page) ?? RendererFactory.Create(page, Context);
                if (currentPageRenderer.View.Parent == null)
                {
                    AddView(currentPageRenderer.View, 0);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Element != null)
                {
                    ((INotifyCollectionChanged)Element.Children).CollectionChanged -= OnChildrenChanged;
                }

                if (bottomNavigationView != null)
                {
                    bottomNavigationView.ItemSelected -= OnBottomItemSelected;
                }

                tabLayout?.RemoveOnTabSelectedListener(this);
                currentPageRenderer?.Dispose();
                currentPageRenderer = null;
            }

            base.Dispose(disposing);
        }
    }
}
