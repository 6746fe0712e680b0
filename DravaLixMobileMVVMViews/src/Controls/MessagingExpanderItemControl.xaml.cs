/*
 * A Xamarin.Forms view for one expandable messaging item that exposes its expanded flag, expander
 * state and two commands as bindable properties. When `State` changes and the view sits directly
 * inside a `CollectionView`, it scrolls its own bound item into view: centred after collapsing,
 * aligned to the start after expanding.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingExpanderItemControl : ContentView
    {
        #region Attributes

        /// <summary>
        /// Declared TwoWay, so a value set by the control is pushed back to the bound source.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create("IsExpanded", typeof(bool), typeof(MessagingExpanderItemControl), null, BindingMode.TwoWay);

        /// <summary>
        /// TwoWay like `IsExpanded`; every change to it reaches `OnPropertyChanged` below and may
        /// scroll the parent list.
        /// </summary>
        public static readonly BindableProperty StateProperty = BindableProperty.Create("State", typeof(ExpandState), typeof(MessagingExpanderItemControl), null, BindingMode.TwoWay);

        /// <summary>
        /// OneWay: the command comes from the binding source and is only read here.
        /// </summary>
        public static readonly BindableProperty ImageTapCommandProperty = BindableProperty.Create("ImageTapCommand", typeof(ICommand), typeof(MessagingExpanderItemControl), null, BindingMode.OneWay);

        public static readonly BindableProperty OpenLinkCommandProperty = BindableProperty.Create("OpenLinkCommand", typeof(ICommand), typeof(MessagingExpanderItemControl), null, BindingMode.OneWay);
        #endregion

        #region Properties
        public ICommand OpenLinkCommand
        {
            get { return (ICommand)GetValue(OpenLinkCommandProperty); }
            set { SetValue(OpenLinkCommandProperty, value); }

        }

        /// <summary>
        /// Gets or sets the ImageTap command
        /// </summary>
        /// <value>The command.</value>
        public ICommand ImageTapCommand
        {
            get { return (ICommand)GetValue(ImageTapCommandProperty); }
            set { SetValue(ImageTapCommandProperty, value); }

        }

        public ExpandState State
        {
            get { return (ExpandState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Resolves the logger from the service locator and hands it to the logging constructor.
        /// </summary>
        public MessagingExpanderItemControl() : this(DravaLix.Framework.Abstractions.Services.ServiceLocator.Resolve<ILogger<MessagingExpanderItemControl>>())
        { }

        public MessagingExpanderItemControl(ILogger<MessagingExpanderItemControl> iLogger)
        {
            // Checked before `InitializeComponent`, so a missing logger stops construction instead
            // of failing later inside the catch block.
            if (iLogger is null)
            {
                throw new ArgumentNullException(nameof(iLogger));
            }

            // A failure while loading the layout is logged and swallowed, so the control still
            // exists, possibly without its content.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, ex.Message);
            }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Only changes to the `State` bindable property lead to scrolling; all other property
            // names just reach the base class.
            if (propertyName == "State")
            {
                // Scrolling happens only when the direct parent is a `CollectionView`; otherwise a
                // state change does nothing here.
                if (Parent is CollectionView collectionView)
                {
                    switch (State)
                    {
                        case ExpandState.Collapsed:
                            // Scrolls to the item by its `BindingContext` with no group, animated;
                            // a collapsed item is centred in the list.
                            collectionView.ScrollTo(BindingContext, null, ScrollToPosition.Center, true);
                            break;

                        case ExpandState.Expanded:
                            // An expanded item is aligned to the top, which leaves room below it
                            // for the expanded content.
                            collectionView.ScrollTo(BindingContext, null, ScrollToPosition.Start, true);
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
