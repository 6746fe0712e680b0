// Stand-in for Xamarin.Forms' Android renderers of labels, entries, pickers, search bars, web views, images and image buttons: each shows its element's state in a native widget of the Android stand-in; and of collection views, for their header, footer and empty view only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms.Internals;
using AView = global::Android.Views.View;
using Context = global::Android.Content.Context;

namespace Xamarin.Forms.Platform.Android
{
    public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
    {
        public LabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            if (Control == null)
            {
                SetNativeControl(new global::Android.Widget.TextView(Context));
            }

            UpdateText();
            UpdateTextColor();
            UpdateFontSize();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Label.TextProperty.PropertyName || e.PropertyName == Label.FormattedTextProperty.PropertyName)
            {
                UpdateText();
            }
            else if (e.PropertyName == Label.TextColorProperty.PropertyName)
            {
                UpdateTextColor();
            }
            else if (e.PropertyName == Label.FontSizeProperty.PropertyName)
            {
                UpdateFontSize();
            }
        }

        private void UpdateText()
        {
            if (Control != null)
            {
                // Formatted text is shown here only as the plain text of its spans, without the
                // span colours and fonts that Xamarin.Forms applies.
                Control.Text = Element.FormattedText?.ToString() ?? Element.Text;
            }
        }

        private void UpdateTextColor()
        {
            // Setting the colour back to Color.Default keeps the last colour in this stub, whereas
            // Xamarin.Forms restores the native default colour.
            if (Control != null && Element.TextColor != Color.Default)
            {
                Control.SetTextColor(Element.TextColor.ToAndroid());
            }
        }

        private void UpdateFontSize()
        {
            if (Control != null && Element.FontSize > 0)
            {
                Control.TextSize = (float)Element.FontSize;
            }
        }
    }

    /// <summary>
    /// The edit text of an entry.
    /// </summary>
    public class FormsEditText : global::Android.Widget.EditText
    {
        public FormsEditText(Context context) : base(context)
        {
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
    {
        public EntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            if (Control == null)
            {
                SetNativeControl(new FormsEditText(Context));
            }

            // Text typed into the native control is not written back to Entry.Text in this stub,
            // unlike Xamarin.Forms, which updates the element as the text changes.
            Control.Text = Element.Text;
            Control.Hint = Element.Placeholder;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control == null)
            {
                return;
            }

            if (e.PropertyName == Entry.TextProperty.PropertyName)
            {
                Control.Text = Element.Text;
            }
            else if (e.PropertyName == Entry.PlaceholderProperty.PropertyName)
            {
                Control.Hint = Element.Placeholder;
            }
        }
    }

    /// <summary>
    /// A picker shows its selected item's text (or its title as the hint) in an edit text.
    /// </summary>
    public class PickerRenderer : ViewRenderer<Picker, global::Android.Widget.EditText>
    {
        public PickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            if (Control == null)
            {
                // Tapping this edit text opens no selection dialog in this stub, unlike
                // Xamarin.Forms, so the selection changes only through the element.
                SetNativeControl(new global::Android.Widget.EditText(Context));
            }

            UpdatePicker();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Picker.SelectedIndexProperty.PropertyName || e.PropertyName == Picker.TitleProperty.PropertyName || e.PropertyName == Picker.ItemsSourceProperty.PropertyName)
            {
                UpdatePicker();
            }
        }

        private void UpdatePicker()
        {
            if (Control == null)
            {
                return;
            }

            Control.Hint = Element.Title;
            var index = Element.SelectedIndex;
            Control.Text = index >= 0 && index < Element.Items.Count ? Element.Items[index] : null;
        }
    }

    public class SearchBarRenderer : ViewRenderer<SearchBar, global::Android.Widget.SearchView>
    {
        public SearchBarRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            if (Control == null)
            {
                // Queries typed or submitted here are not passed back to SearchBar.Text or
                // SearchButtonPressed in this stub, unlike Xamarin.Forms.
                SetNativeControl(new global::Android.Widget.SearchView(Context));
            }

            Control.SetQuery(Element.Text, false);
            Control.QueryHint = Element.Placeholder;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control == null)
            {
                return;
            }

            if (e.PropertyName == SearchBar.TextProperty.PropertyName)
            {
                Control.SetQuery(Element.Text, false);
            }
            else if (e.PropertyName == SearchBar.PlaceholderProperty.PropertyName)
            {
                Control.QueryHint = Element.Placeholder;
            }
        }
    }

    /// <summary>
    /// Loads the element's source into the native web view: a URL, or HTML with its base URL.
    /// </summary>
    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            if (Control == null)
            {
                // No web view client is attached in this stub, so Navigating and Navigated are not
                // raised as they are in Xamarin.Forms.
                SetNativeControl(new global::Android.Webkit.WebView(Context));
            }

            Load();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == WebView.SourceProperty.PropertyName)
            {
                Load();
            }
        }

        private void Load()
        {
            switch (Element?.Source)
            {
                case UrlWebViewSource url when !string.IsNullOrEmpty(url.Url):
                    Control?.LoadUrl(url.Url);
                    break;
                case HtmlWebViewSource html:
                    Control?.LoadDataWithBaseURL(html.BaseUrl, html.Html, "text/html", "UTF-8", null);
                    break;
            }
        }
    }

    public class ImageRenderer : ViewRenderer<Image, global::Android.Widget.ImageView>
    {
        public ImageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            if (Control == null)
            {
                SetNativeControl(new global::Android.Widget.ImageView(Context));
            }

            // The element's Aspect is ignored in this stub, whereas Xamarin.Forms sets the image
            // view's scale type from it.
            UpdateSource();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Image.SourceProperty.PropertyName)
            {
                UpdateSource();
            }
        }

        private async void UpdateSource()
        {
            var control = Control;
            var drawable = await Context.GetFormsDrawableAsync(Element?.Source, default);
            control?.SetImageDrawable(drawable);
        }
    }

    /// <summary>
    /// An image button is itself the native button: it shows the element's image and raises its clicks.
    /// </summary>
    public class ImageButtonRenderer : AndroidX.AppCompat.Widget.AppCompatImageButton, IVisualElementRenderer, IEffectControlProvider
    {
        public ImageButtonRenderer(Context context) : base(context)
        {
            // Only Clicked is sent in this stub, whereas Xamarin.Forms also sends Pressed and
            // Released from touches.
            Click += (s, e) => ((IButtonController)Element)?.SendClicked();
        }

        public ImageButton Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AView View => this;

        void IVisualElementRenderer.SetElement(VisualElement element)
        {
            var oldElement = Element;
            if (oldElement != null)
            {
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            }

            Element = (ImageButton)element;
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
            }

            OnElementChanged(new ElementChangedEventArgs<ImageButton>(oldElement, Element));
            EffectUtilities.RegisterEffectControlProvider(this, oldElement, Element);
        }

        void IEffectControlProvider.RegisterEffect(Effect effect) => RendererFactory.RegisterEffect(effect, null, this);

        protected virtual void OnElementChanged(ElementChangedEventArgs<ImageButton> e)
        {
            if (e.NewElement != null)
            {
                UpdateSource();
            }
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ImageButton.SourceProperty.PropertyName)
            {
                UpdateSource();
            }
        }

        private async void UpdateSource()
        {
            var drawable = await Context.GetFormsDrawableAsync(Element?.Source, default);
            SetImageDrawable(drawable);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A collection view draws no list here; as on a device, its header, footer and empty view, when
    /// they are views, are logical children of the list, so they take its binding context and get renderers.
    /// </summary>
    public class CollectionViewRenderer : VisualElementRenderer<CollectionView>
    {
        private readonly List<View> views = new List<View>();

        public CollectionViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CollectionView> e)
        {
            base.OnElementChanged(e);
            UpdateViews(e.OldElement, e.NewElement);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == StructuredItemsView.HeaderProperty.PropertyName || e.PropertyName == StructuredItemsView.FooterProperty.PropertyName || e.PropertyName == ItemsView.EmptyViewProperty.PropertyName)
            {
                UpdateViews(Element, Element);
                UpdateChildRenderers();
            }
        }

        private void UpdateViews(CollectionView oldElement, CollectionView newElement)
        {
            foreach (var view in views)
            {
                oldElement.RemoveLogicalChild(view);
            }

            views.Clear();
            if (newElement != null)
            {
                views.AddRange(new[] { newElement.Header, newElement.Footer, newElement.EmptyView }.OfType<View>());
                views.ForEach(newElement.AddLogicalChild);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UpdateViews(Element, null);
            }

            base.Dispose(disposing);
        }
    }
}
