/*
 * A Grid item control that shows an editorial above its related calendar event. It exposes two
 * bindable command properties, and its constructor builds the layout in code. The editorial and
 * event areas are each passed to MessagingLayout.OnTap with this control and one of those
 * properties.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialRelatedCalendarEventItemControl : Grid
    {
        /// <summary>
        /// Defaults to null. The editorial area's tap is wired to this property.
        /// </summary>
        public static readonly BindableProperty OpenDetailCommandProperty =
            BindableProperty.Create(nameof(OpenDetailCommand), typeof(ICommand),
                                    typeof(MessagingEditorialRelatedCalendarEventItemControl),
                                    null);

        /// <summary>
        /// Defaults to null. The calendar event card's tap is wired to this property.
        /// </summary>
        public static readonly BindableProperty OpenRelatedContentCommandProperty =
            BindableProperty.Create(nameof(OpenRelatedContentCommand), typeof(ICommand),
                                    typeof(MessagingEditorialRelatedCalendarEventItemControl),
                                    null);

        public ICommand OpenRelatedContentCommand
        {
            // Returns null until a command is set or bound.
            get => (ICommand)GetValue(OpenRelatedContentCommandProperty);
            set => SetValue(OpenRelatedContentCommandProperty, value);
        }

        public ICommand OpenDetailCommand
        {
            get => (ICommand)GetValue(OpenDetailCommandProperty);
            set => SetValue(OpenDetailCommandProperty, value);
        }

        public MessagingEditorialRelatedCalendarEventItemControl()
        {
            // Calls the private code-built layout method below rather than loading XAML.
            InitializeComponent();
        }

        /// <summary>
        /// The editorial (title and text) with the calendar event it points to below it; a tap on
        /// the editorial opens it, a tap on the event opens the event.
        /// </summary>
        private void InitializeComponent()
        {
            var editorial = new StackLayout { Children = { MessagingLayout.Text("Content.Title", 16, true), MessagingLayout.Text("Content.Description") } };
            MessagingLayout.OnTap(editorial, this, OpenDetailCommandProperty);

            var calendarEvent = MessagingLayout.Card(new StackLayout
            {
                Children =
                {
                    MessagingLayout.Text("Content.RelatedCalendarEvent.Name", 15, true),
                    MessagingLayout.Text("Content.RelatedCalendarEvent.CountryCode", 13),
                    MessagingLayout.Text("Content.RelatedCalendarEvent.DateUtc", 12, format: "{0:g}")
                }
            });
            MessagingLayout.OnTap(calendarEvent, this, OpenRelatedContentCommandProperty);

            Children.Add(MessagingLayout.Card(new StackLayout { Children = { editorial, calendarEvent } }));
        }
    }
}
