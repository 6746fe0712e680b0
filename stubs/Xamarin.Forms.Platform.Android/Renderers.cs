// Stand-in for Xamarin.Forms' Android renderer bases: a renderer is an Android view group that follows its Forms element, holds the element's native control and child renderers, and attaches the element's platform effects.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms.Internals;
using AView = global::Android.Views.View;
using AViewGroup = global::Android.Views.ViewGroup;
using Context = global::Android.Content.Context;

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IDisposable
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    /// <summary>
    /// An Android effect: its container is the element's renderer, its control the renderer's native control.
    /// </summary>
    public abstract class PlatformEffect : PlatformEffect<AViewGroup, AView>
    {
    }

    /// <summary>
    /// Creates the renderer an element is registered with (or the default one) and keeps it on the
    /// element, which is platform-enabled while it has one (so a page's parked dialogs are sent).
    /// </summary>
    internal static class RendererFactory
    {
        private static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(RendererFactory), null,
            propertyChanged: (element, oldRenderer, newRenderer) => ((VisualElement)element).IsPlatformEnabled = newRenderer != null);

        public static IVisualElementRenderer Create(VisualElement element, Context context)
        {
            var type = Registrar.Registered.GetHandlerTypeForObject(element);
            IVisualElementRenderer renderer = null;
            if (type != null && typeof(IVisualElementRenderer).IsAssignableFrom(type))
            {
                renderer = (IVisualElementRenderer)Activator.CreateInstance(type, context);
            }

            renderer ??= new DefaultRenderer(context);
            renderer.SetElement(element);
            return renderer;
        }

        public static IVisualElementRenderer Get(VisualElement element) => (IVisualElementRenderer)element.GetValue(RendererProperty);

        public static void Set(VisualElement element, IVisualElementRenderer renderer) => element.SetValue(RendererProperty, renderer);

        /// <summary>
        /// The platform effects of the element get the renderer as container and its native control as control.
        /// </summary>
        public static void RegisterEffect(Effect effect, AViewGroup container, AView control)
        {
            if (effect is PlatformEffect platformEffect)
            {
                platformEffect.SetContainer(container);
                platformEffect.SetControl(control);
            }
        }
    }

    /// <summary>
    /// Follows its element: property changes reach OnElementPropertyChanged; the element's visual
    /// children get renderers of their own, added as child views.
    /// </summary>
    public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer, IEffectControlProvider where TElement : VisualElement
    {
        private readonly Dictionary<VisualElement, IVisualElementRenderer> childRenderers = new Dictionary<VisualElement, IVisualElementRenderer>();

        protected VisualElementRenderer(Context context) : base(context)
        {
        }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AView View => this;

        public AViewGroup ViewGroup => this;

        public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

        /// <summary>
        /// The view that effects and children sit beside: the native control when there is one.
        /// </summary>
        protected virtual AView EffectControl => null;

        /// <summary>
        /// Whether this renderer shows the element's visual children itself.
        /// </summary>
        protected virtual bool ManagesChildren => false;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        public void SetElement(TElement element)
        {
            var oldElement = Element;
            if (oldElement != null)
            {
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            }

            Element = element;
            if (element != null)
            {
                RendererFactory.Set(element, this);
                element.PropertyChanged += OnElementPropertyChanged;
            }

            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
            EffectUtilities.RegisterEffectControlProvider(this, oldElement, element);

            if (!ManagesChildren)
            {
                UpdateChildRenderers();
            }
        }

        void IEffectControlProvider.RegisterEffect(Effect effect) => RendererFactory.RegisterEffect(effect, this, EffectControl);

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke(this, e);

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!ManagesChildren && (e.PropertyName == ContentPage.ContentProperty.PropertyName || e.PropertyName == ContentView.ContentProperty.PropertyName))
            {
                UpdateChildRenderers();
            }
        }

        /// <summary>
        /// The first view of the type below this renderer, or null.
        /// </summary>
        public T FindViewById<T>(int id) where T : AView => FindById(this, id) as T;

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (var i = 0; i < ChildCount; i++)
            {
                GetChildAt(i).Layout(0, 0, r - l, b - t);
            }
        }

        /// <summary>
        /// Gives each visual child of the element a renderer and drops the renderers of children that left.
        /// </summary>
        protected void UpdateChildRenderers()
        {
            var children = Element == null
                ? new List<VisualElement>()
                : ((IElementController)Element).LogicalChildren.OfType<VisualElement>().ToList();

            foreach (var gone in childRenderers.Keys.Where(k => !children.Contains(k)).ToList())
            {
                RemoveView(childRenderers[gone].View);
                childRenderers[gone].Dispose();
                childRenderers.Remove(gone);
            }

            foreach (var child in children.Where(c => !childRenderers.ContainsKey(c)))
            {
                var renderer = RendererFactory.Create(child, Context);
                childRenderers[child] = renderer;
                AddView(renderer.View);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Element != null)
                {
                    Element.PropertyChanged -= OnElementPropertyChanged;
                    if (RendererFactory.Get(Element) == this)
                    {
                        RendererFactory.Set(Element, null);
                    }
                }

                foreach (var renderer in childRenderers.Values)
                {
                    renderer.Dispose();
                }

                childRenderers.Clear();
            }

            base.Dispose(disposing);
        }

        internal static AView FindById(AView view, int id)
        {
            if (view.Id == id)
            {
                return view;
            }

            if (view is AViewGroup group)
            {
                for (var i = 0; i < group.ChildCount; i++)
                {
                    var found = FindById(group.GetChildAt(i), id);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }

            return null;
        }
    }

    /// <summary>
    /// The renderer of elements without one of their own: a view group of their visual children.
    /// </summary>
    public class DefaultRenderer : VisualElementRenderer<VisualElement>
    {
        public DefaultRenderer(Context context) : base(context)
        {
        }
    }

    /// <summary>
    /// A renderer whose element is shown by one native control.
    /// </summary>
    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context)
        {
        }

        public TNativeView Control { get; private set; }

        protected override AView EffectControl => Control;

        protected override bool ManagesChildren => Control != null;

        /// <summary>
        /// Shows the control in place of the previous one.
        /// </summary>
        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null)
            {
                RemoveView(Control);
            }

            Control = control;
            if (control != null)
            {
                control.LayoutParameters ??= new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
                AddView(control);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Control != null)
            {
                RemoveView(Control);
                Control.Dispose();
                Control = null;
            }

            base.Dispose(disposing);
        }
    }
}
