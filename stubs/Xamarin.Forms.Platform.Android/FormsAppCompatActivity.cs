// Stand-in for Xamarin.Forms' Android activity: loads the Forms application, shows its main page through the renderers, sends the shown pages' Appearing and Disappearing, shows their alerts and action sheets as Android dialogs and passes the activity's lifecycle, back button and app links on to the application.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AndroidX.AppCompat.App;
using Xamarin.Forms.Internals;
using AlertDialog = global::Android.App.AlertDialog;
using Bundle = global::Android.OS.Bundle;
using Intent = global::Android.Content.Intent;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AppCompatActivity
    {
        private Xamarin.Forms.Application application;
        private IVisualElementRenderer mainPageRenderer;
        private bool started;
        private bool sleeping;
        private List<Page> shownPages = new List<Page>();
        private readonly Dictionary<Page, IVisualElementRenderer> modalRenderers = new Dictionary<Page, IVisualElementRenderer>();

        /// <summary>
        /// Layout resource of the tab bar (set before OnCreate).
        /// </summary>
        public static int TabLayoutResource { get; set; }

        /// <summary>
        /// Layout resource of the toolbar (set before OnCreate).
        /// </summary>
        public static int ToolbarResource { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, OnAlertRequested);
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, OnActionSheetRequested);
        }

        /// <summary>
        /// An app link (a view intent's URL) reaches the application.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            CheckForAppLink(intent);
        }

        /// <summary>
        /// Makes the application current and shows its main page, now and whenever it changes.
        /// </summary>
        protected void LoadApplication(Xamarin.Forms.Application application)
        {
            if (application == null)
            {
                throw new ArgumentNullException(nameof(application));
            }

            if (this.application != null)
            {
                this.application.PropertyChanged -= OnApplicationPropertyChanged;
            }

            this.application = application;
            Xamarin.Forms.Application.Current = application;
            application.PropertyChanged += OnApplicationPropertyChanged;
            application.ModalPushed += OnModalPushed;
            application.ModalPopped += OnModalPopped;
            CheckForAppLink(Intent);
            SetMainPage();
        }

        protected override void OnStart()
        {
            base.OnStart();

            if (application != null && !started)
            {
                started = true;
                application.SendStart();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            if (application != null && sleeping)
            {
                sleeping = false;
                application.SendResume();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            if (application != null && started && !sleeping)
            {
                sleeping = true;
                application.SendSleep();
            }
        }

        protected override void OnDestroy()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            if (application != null)
            {
                application.PropertyChanged -= OnApplicationPropertyChanged;
                application.ModalPushed -= OnModalPushed;
                application.ModalPopped -= OnModalPopped;
            }

            foreach (var renderer in modalRenderers.Values)
            {
                renderer.Dispose();
            }

            modalRenderers.Clear();
            mainPageRenderer?.Dispose();
            mainPageRenderer = null;
            base.OnDestroy();
        }

        /// <summary>
        /// The top modal page, or else the main page, handles back first (a modal page pops itself,
        /// navigation pops); otherwise the activity's own back action runs.
        /// </summary>
        public override void OnBackPressed()
        {
            if ((application?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? application?.MainPage)?.SendBackButtonPressed() == true)
            {
                return;
            }

            base.OnBackPressed();
        }

        private void CheckForAppLink(Intent intent)
        {
            if (intent?.Action == Intent.ActionView && !string.IsNullOrWhiteSpace(intent.Data?.ToString()))
            {
                application?.SendOnAppLinkRequestReceived(new Uri(intent.Data.ToString()));
            }
        }

        /// <summary>
        /// A page of this activity asks for an alert: a dialog whose accept button answers true, its
        /// cancel button (or cancelling it) false.
        /// </summary>
        private void OnAlertRequested(Page sender, AlertArguments arguments)
        {
            if (RendererFactory.Get(sender)?.View.Context != this)
            {
                return;
            }

            var builder = new AlertDialog.Builder(this).SetTitle(arguments.Title).SetMessage(arguments.Message);
            if (arguments.Accept != null)
            {
                builder.SetPositiveButton(arguments.Accept, (o, e) => arguments.SetResult(true));
            }

            AlertDialog dialog = builder.SetNegativeButton(arguments.Cancel, (o, e) => arguments.SetResult(false)).Create();
            dialog.CancelEvent += (o, e) => arguments.SetResult(false);
            dialog.Show();
        }

        /// <summary>
        /// A page of this activity asks for an action sheet: a dialog of its buttons, then its cancel and
        /// destruction buttons, answering the text chosen (null when it is cancelled).
        /// </summary>
        private void OnActionSheetRequested(Page sender, ActionSheetArguments arguments)
        {
            if (RendererFactory.Get(sender)?.View.Context != this)
            {
                return;
            }

            string[] items = arguments.Buttons.ToArray();
            var builder = new AlertDialog.Builder(this).SetTitle(arguments.Title).SetItems(items, (o, e) => arguments.SetResult(items[e.Which]));
            if (arguments.Cancel != null)
            {
                builder.SetPositiveButton(arguments.Cancel, (o, e) => arguments.SetResult(arguments.Cancel));
            }

            if (arguments.Destruction != null)
            {
                builder.SetNegativeButton(arguments.Destruction, (o, e) => arguments.SetResult(arguments.Destruction));
            }

            AlertDialog dialog = builder.Create();
            dialog.CancelEvent += (o, e) => arguments.SetResult(null);
            dialog.Show();
        }

        private void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage))
            {
                SetMainPage();
            }
        }

        /// <summary>
        /// A modal page is shown over the others through a renderer of its own until it is popped.
        /// </summary>
        private void OnModalPushed(object sender, ModalPushedEventArgs e)
        {
            modalRenderers[e.Modal] = RendererFactory.Create(e.Modal, this);
            UpdateShownPages();
        }

        private void OnModalPopped(object sender, ModalPoppedEventArgs e)
        {
            UpdateShownPages();
            if (modalRenderers.Remove(e.Modal, out var renderer))
            {
                renderer.Dispose();
            }
        }

        private void SetMainPage()
        {
            var page = application?.MainPage;
            if (page == null || mainPageRenderer?.Element == page)
            {
                return;
            }

            mainPageRenderer?.Dispose();
            mainPageRenderer = RendererFactory.Create(page, this);
            SetContentView(mainPageRenderer.View);
            UpdateShownPages();
        }

        /// <summary>
        /// As a device shows pages: the top modal page or else the main page, with the detail, current
        /// stack page and current tab below it, is shown; pages that left get Disappearing (inner first),
        /// pages that came get Appearing (outer first).
        /// </summary>
        private void UpdateShownPages()
        {
            var shown = new List<Page>();
            for (var page = application?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? application?.MainPage; page != null && !shown.Contains(page);)
            {
                shown.Add(page);
                page = page switch
                {
                    MasterDetailPage masterDetailPage => masterDetailPage.Detail,
                    IPageContainer<Page> container => container.CurrentPage,
                    _ => null,
                };
            }

            foreach (var page in shownPages.Except(shown).Reverse())
            {
                page.PropertyChanged -= OnShownPagePropertyChanged;
                ((IPageController)page).SendDisappearing();
            }

            foreach (var page in shown.Except(shownPages))
            {
                page.PropertyChanged += OnShownPagePropertyChanged;
                ((IPageController)page).SendAppearing();
            }

            shownPages = shown;
        }

        private void OnShownPagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(NavigationPage.CurrentPage) || e.PropertyName == nameof(MasterDetailPage.Detail))
            {
                UpdateShownPages();
            }
        }
    }
}
