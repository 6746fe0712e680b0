/*
 * Drives a collapsible "read more" section for an editorial signal message. The behavior sits on a
 * Grid that acts as the toggle. Tapping it either caps DataGrid at MaximumHeight or removes the
 * cap, and logs an analytics event when expanding. Whenever the bound CurrentHeight changes,
 * UpdateHeight shows the toggle only if the content is taller than MaximumHeight and applies the
 * cap while collapsed; on iOS it only removes the cap. IsExpanded is two-way, so the collapsed or
 * expanded state can flow back to whatever it is bound to.
 */
using DravaLix.Framework.Abstractions;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using AnalyticScreenMapper = DravaLix.Framework.Abstractions.AnalyticScreenMapper;
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using Dtos = DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.MVVM.Views.Behaviors
{
    public class ReadMoreEditorialItemBehavior : BehaviorBase<Grid>
    {
        #region BindableProperty

        /// <summary>
        /// A change to this bound measurement is what triggers UpdateHeight. The other properties
        /// have no change callback, so changing MaximumHeight alone does not reapply the cap.
        /// </summary>
        public static readonly BindableProperty CurrentHeightProperty =
            BindableProperty.Create(
                propertyName: nameof(CurrentHeight),
                returnType: typeof(double),
                declaringType: typeof(ReadMoreEditorialItemBehavior),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null,
                propertyChanged: OnHeightChanged);

        public double CurrentHeight
        {
            get => (double)GetValue(CurrentHeightProperty);
            set => SetValue(CurrentHeightProperty, value);
        }

        /// <summary>
        /// The grid whose HeightRequest is capped or released. It is separate from
        /// AssociatedObject, which only receives the tap and is shown or hidden. UpdateHeight and
        /// the tap handler dereference it, so it must be bound before either runs.
        /// </summary>
        public static readonly BindableProperty DataGridProperty =
            BindableProperty.Create(
                propertyName: nameof(DataGrid),
                returnType: typeof(Grid),
                declaringType: typeof(ReadMoreEditorialItemBehavior),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null);

        public Grid DataGrid
        {
            get => (Grid)GetValue(DataGridProperty);
            set => SetValue(DataGridProperty, value);
        }

        /// <summary>
        /// Defaults to DefaultMaximumHeight (320).
        /// </summary>
        public static readonly BindableProperty MaximumHeightProperty =
            BindableProperty.Create(
                propertyName: nameof(MaximumHeight),
                returnType: typeof(double),
                declaringType: typeof(ReadMoreEditorialItemBehavior),
                defaultValue: DefaultMaximumHeight,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null);

        public double MaximumHeight
        {
            get => (double)GetValue(MaximumHeightProperty);
            set => SetValue(MaximumHeightProperty, value);
        }

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(
                propertyName: nameof(IsExpanded),
                returnType: typeof(bool),
                declaringType: typeof(ReadMoreEditorialItemBehavior),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null);

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        #endregion

        #region Variables

        internal const double DefaultMaximumHeight = 320;

        TapGestureRecognizer tapGestureRecognizer;

        #endregion

        #region Public methods

        protected override void OnAttachedTo(Grid bindable)
        {
            base.OnAttachedTo(bindable);

            AttachRecognizer(bindable);
        }

        /// <summary>
        /// Creates a new recognizer on each attach and keeps it in the field so OnDetachingFrom can
        /// unhook the handler. A null grid leaves the field unset.
        /// </summary>
        internal void AttachRecognizer(Grid grid)
        {
            if (grid == null) return;

            tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += TapGestureRecognizerTapped;

            grid.GestureRecognizers.Add(tapGestureRecognizer);
        }

        protected override void OnDetachingFrom(Grid bindable)
        {
            base.OnDetachingFrom(bindable);

            tapGestureRecognizer.Tapped -= TapGestureRecognizerTapped;
        }

        /// <summary>
        /// Toggles the section. Collapsing puts the cap back at MaximumHeight. Expanding sets -1,
        /// the unset request, so the grid sizes to its content.
        /// </summary>
        internal void TapGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (IsExpanded)
            {
                DataGrid.HeightRequest = MaximumHeight;
                IsExpanded = false;
            }
            else
            {
                // The event is logged only when the context is a SignalMessage whose Content is
                // editorial; otherwise the section still expands without logging. The parameters
                // are the message ID and the lower-cased category name.
                Dtos.SignalMessage SignalMessage = BindingContext as Dtos.SignalMessage;
                Dtos.SignalMessageEditorialContent signalMessageEditorial = SignalMessage?.Content as Dtos.SignalMessageEditorialContent;
                if (SignalMessage != null && signalMessageEditorial != null)
                {
                    Dictionary<string, string> parameterList = new Dictionary<string , string>();
                    parameterList.Add("ID", SignalMessage.Id.ToString());
                    string category = signalMessageEditorial.Category.ToString().ToLower();
                    parameterList.Add("category", category);

                    Analytics.Current.LogEvent(AnalyticScreenMapper.Events.InsightsMessageReadMore, parameterList);
                }

                DataGrid.HeightRequest = -1;
                IsExpanded = true;
            }
        }

        static void OnHeightChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ReadMoreEditorialItemBehavior)bindable).UpdateHeight();
        }

        /// <summary>
        /// This does nothing until the behavior is attached, because AssociatedObject is null
        /// before that. Example with MaximumHeight 320: CurrentHeight 400 shows the toggle and caps
        /// DataGrid at 320 unless IsExpanded; CurrentHeight 300 hides the toggle and leaves
        /// DataGrid unchanged.
        /// </summary>
        void UpdateHeight()
        {
            if (AssociatedObject == null) return;

            // On iOS the toggle's visibility is left untouched and the grid is always uncapped.
            if (Device.RuntimePlatform == Device.iOS)
            {
                DataGrid.HeightRequest = -1;
            }
            else
            {
                if (CurrentHeight > MaximumHeight)
                {
                    AssociatedObject.IsVisible = true;
                    if (!IsExpanded)
                    {
                        DataGrid.HeightRequest = MaximumHeight;
                    }
                }
                else
                {
                    AssociatedObject.IsVisible = false;
                }
            }
        }

        #endregion
    }
}
