// Stand-in for Rg.Plugins.Popup's popup navigation: keeps the popup stack, hangs each popup under the application
// (so its resources and theme resolve) laid out over the main page, and runs its appearing/disappearing and animation.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    internal sealed class PopupNavigationImpl : IPopupNavigation
    {
        private readonly List<PopupPage> popupStack = new();

        public IReadOnlyList<PopupPage> PopupStack => popupStack.AsReadOnly();

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            if (popupStack.Contains(page))
                throw new InvalidOperationException("The popup page is already in the popup stack; pop or remove it before pushing it again.");

            popupStack.Add(page);

            Application application = Application.Current;
            page.Parent = application;

            Rectangle bounds = application?.MainPage?.Bounds ?? Rectangle.Zero;
            if (bounds.Width > 0 && bounds.Height > 0)
                page.Layout(bounds);

            page.Animation?.Preparing(page.Content, page);
            page.SendAppearing();

            if (animate && page.Animation != null)
                await page.Animation.Appearing(page.Content, page);
        }

        public Task PopAsync(bool animate = true)
        {
            if (popupStack.Count == 0)
                throw new InvalidOperationException("There is no popup page in the popup stack to pop.");

            return RemovePageAsync(popupStack[popupStack.Count - 1], animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            if (popupStack.Count == 0)
                throw new InvalidOperationException("There is no popup page in the popup stack to pop.");

            while (popupStack.Count > 0)
                await RemovePageAsync(popupStack[popupStack.Count - 1], animate);
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            // Taken off the stack at once, so a second close that comes while this one animates
            // sees the popup gone.
            if (!popupStack.Remove(page))
                throw new InvalidOperationException("The popup page is not in the popup stack.");

            if (animate && page.Animation != null)
                await page.Animation.Disappearing(page.Content, page);

            page.SendDisappearing();
            page.Animation?.Disposing(page.Content, page);
            page.Parent = null;
        }
    }
}
