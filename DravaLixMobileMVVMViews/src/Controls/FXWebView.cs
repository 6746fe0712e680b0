/*
 * WebView that fills its layout and hands non-file URIs to the system-preferred browser through
 * IBrowser, logging each URI at debug level. Dependencies are either passed in or resolved from
 * ServiceLocator, and a null dependency throws.
 */
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Browser.Dtos;
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class FXWebView : WebView
    {
        private readonly IBrowser iBrowser;

        private readonly ILogger iLogger;

        public EventHandler<EventArgs<Uri>> Navigating;

        /// <summary>
        /// The parameterless constructor suits XAML creation. A service that fails to resolve
        /// surfaces as ArgumentNullException from the other constructor.
        /// </summary>
        public FXWebView() : this(ServiceLocator.Resolve<IBrowser>(),
            ServiceLocator.Resolve<ILogger<FXWebView>>())
        {

        }
        public FXWebView(IBrowser iBrowser,
            ILogger<FXWebView> iLogger)
        {
            this.iBrowser = iBrowser ?? throw
                new ArgumentNullException(nameof(iBrowser));
            this.iLogger = iLogger ?? throw
                new ArgumentNullException(nameof(iLogger));

            HorizontalOptions = LayoutOptions.FillAndExpand;
            VerticalOptions = LayoutOptions.FillAndExpand;
        }

        public async Task OnNavigating(Uri uri)
        {
            iLogger.LogDebug($"Opening url: {uri}");

            // File URIs are only logged, and every other URI opens externally.
            if (!uri.IsFile)
                await iBrowser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
        }
    }
}
