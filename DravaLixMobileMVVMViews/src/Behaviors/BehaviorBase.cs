/*
 * Base for Xamarin.Forms behaviors that records the element it is attached to and keeps the
 * behavior's BindingContext equal to that element's, so bindable properties on a derived behavior
 * bind against the element's data. Attaching stores the element and subscribes to its context
 * changes; detaching unsubscribes and clears the reference.
 */
using System;

using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Behaviors
{
    public abstract class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; internal set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);

            AssociatedObject = bindable;
            // The context is copied only when one is already set; a later assignment arrives
            // through BindingContextChanged instead.
            if (bindable.BindingContext != null)
                BindingContext = bindable.BindingContext;

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object sender, EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
