// Stand-in for the Xamarin Community Toolkit's EventToCommandBehavior: when the named event of the view fires, the
// bound command runs with CommandParameter (or, without one, the event's arguments).
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors
{
    public class EventToCommandBehavior : Behavior<View>
    {
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(
            nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
            propertyChanged: (bindable, oldValue, newValue) => ((EventToCommandBehavior)bindable).Resubscribe());

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
            nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        private static readonly MethodInfo HandlerMethod =
            typeof(EventToCommandBehavior).GetMethod(nameof(OnEventRaised), BindingFlags.Instance | BindingFlags.NonPublic);

        private View associatedView;
        private EventInfo eventInfo;
        private Delegate eventHandler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);

            associatedView = bindable;

            // The behavior's bindings read the view's BindingContext, and follow it when it changes.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnViewBindingContextChanged;

            Subscribe();
        }

        protected override void OnDetachingFrom(View bindable)
        {
            Unsubscribe();

            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            BindingContext = null;
            associatedView = null;

            base.OnDetachingFrom(bindable);
        }

        private void OnViewBindingContextChanged(object sender, EventArgs e) => BindingContext = associatedView?.BindingContext;

        private void Resubscribe()
        {
            Unsubscribe();
            Subscribe();
        }

        private void Subscribe()
        {
            if (associatedView == null || string.IsNullOrWhiteSpace(EventName))
                return;

            eventInfo = associatedView.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: {associatedView.GetType()} has no event named {EventName}.");

            eventHandler = HandlerMethod.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(associatedView, eventHandler);
        }

        private void Unsubscribe()
        {
            if (eventInfo != null && associatedView != null)
                eventInfo.RemoveEventHandler(associatedView, eventHandler);

            eventInfo = null;
            eventHandler = null;
        }

        /// <summary>
        /// This stub has no EventArgsConverter, which the toolkit's behavior applies to the event
        /// arguments when no CommandParameter is set.
        /// </summary>
        private void OnEventRaised(object sender, object eventArgs)
            => Command.ExecuteIfCan(CommandParameter ?? eventArgs);
    }
}
