/*
 * Attaches a command to any event of the view it is added to, looked up by name through
 * reflection. Attaching registers the event named by EventName, detaching removes it, and renaming
 * while attached removes the old handler before adding the new one. A single handler, OnEvent,
 * serves every event type: it is bound to the event's delegate type at registration. The event and
 * handler fields are shared between registration and removal, so each instance tracks at most one
 * event at a time.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Behaviors
{
    /// <summary>
    /// Runs Command when the view raises the event named EventName. The command gets
    /// CommandParameter when one is set, else the event's arguments passed through Converter (or as
    /// they are).
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<View>
    {
        /// <summary>
        /// Renaming the event re-registers it while the behavior is attached.
        /// </summary>
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), propertyChanged: OnEventNameChanged);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        public static readonly BindableProperty ConverterProperty =
            BindableProperty.Create(nameof(Converter), typeof(IValueConverter), typeof(EventToCommandBehavior));

        /// <summary>
        /// Kept so that DeregisterEvent removes exactly the delegate that was added.
        /// </summary>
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

        public IValueConverter Converter
        {
            get => (IValueConverter)GetValue(ConverterProperty);
            set => SetValue(ConverterProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            // An EventName set before attachment is picked up here, because OnEventNameChanged
            // skipped it while no view was attached.
            RegisterEvent(EventName);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            // Runs before the base call because removal needs AssociatedObject to be non-null.
            DeregisterEvent();
            base.OnDetachingFrom(bindable);
        }

        private static void OnEventNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var behavior = (EventToCommandBehavior)bindable;
            if (behavior.AssociatedObject == null)
            {
                return;
            }

            behavior.DeregisterEvent();
            behavior.RegisterEvent((string)newValue);
        }

        /// <summary>
        /// An empty name or no attached view registers nothing. An event name the view's type lacks
        /// throws ArgumentException.
        /// </summary>
        private void RegisterEvent(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || AssociatedObject == null)
            {
                return;
            }

            eventInfo = AssociatedObject.GetType().GetRuntimeEvent(name)
                ?? throw new ArgumentException($"EventToCommandBehavior: the event '{name}' can't be registered.");
            // OnEvent takes (object, object), so CreateDelegate can bind it to any event handler
            // type whose sender and argument types are reference types.
            MethodInfo handler = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            eventHandler = handler.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(AssociatedObject, eventHandler);
        }

        /// <summary>
        /// The fields are cleared even when removal was skipped, so the next registration starts
        /// fresh.
        /// </summary>
        private void DeregisterEvent()
        {
            if (eventInfo != null && eventHandler != null && AssociatedObject != null)
            {
                eventInfo.RemoveEventHandler(AssociatedObject, eventHandler);
            }

            eventInfo = null;
            eventHandler = null;
        }

        private void OnEvent(object sender, object eventArgs)
        {
            if (Command == null)
            {
                return;
            }

            // A set CommandParameter always wins, even over Converter. The converter receives the
            // event arguments with target type object and no parameter or culture.
            object parameter = CommandParameter ?? (Converter != null ? Converter.Convert(eventArgs, typeof(object), null, null) : eventArgs);
            if (Command.CanExecute(parameter))
            {
                Command.Execute(parameter);
            }
        }
    }
}
