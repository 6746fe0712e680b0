/*
 * Builds a page from its markup; the parameterless constructor resolves a logger through the
 * service locator and chains to the logger-taking one.
 */
using System;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Views.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class MessagingImageView : BaseContentPage
    {
        public MessagingImageView()
            : this(ServiceLocator.Resolve<ILogger<MessagingImageView>>())
        {
        }

        public MessagingImageView(ILogger<MessagingImageView> iLogger)
        {
            // Checked before the try because the catch block needs the logger.
            if (iLogger == null)
            {
                throw new ArgumentNullException(nameof(iLogger));
            }

            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                // Logged and not rethrown, so the page is still constructed after a markup
                // failure.
                iLogger.LogError(e, "Could not initialize MessagingImageView");
            }
        }
    }
}
