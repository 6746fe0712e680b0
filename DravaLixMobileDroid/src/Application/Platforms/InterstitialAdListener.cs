/*
 * Forwards Google Mobile Ads listener callbacks to plain delegate fields, so callers can attach
 * behavior without subclassing. Each override calls the base handler first and then invokes the
 * matching delegate, and the null-conditional call skips any delegate left unassigned.
 */
using Android.Gms.Ads;
using System;


namespace DravaLix.Mobile.Droid.Application.Platforms
{
   public class InterstitialAdListener : AdListener
   {
        /// <summary>
        /// These are public fields, not events, so assigning one replaces any earlier handler
        /// instead of adding another.
        /// </summary>
        public Action OnClosed;
        /// <summary>
        /// Receives the integer error code exactly as the SDK passes it.
        /// </summary>
        public Action<int> OnFailedToLoad;
        public Action OnLoaded;

        public Action OnClicked;
        public Action OnImpression;
        public Action OnLeftApplication;
        public Action OnOpened;


        public override void OnAdLoaded()
        {
            base.OnAdLoaded();

            OnLoaded?.Invoke();
        }

        public override void OnAdClosed()
        {
            base.OnAdClosed();

            OnClosed?.Invoke();
        }

        public override void OnAdFailedToLoad(int errorCode)
        {
            base.OnAdFailedToLoad(errorCode);

            OnFailedToLoad?.Invoke(errorCode);
        }

        public override void OnAdImpression()
        {
            base.OnAdImpression();

            OnImpression?.Invoke();
        }

        public override void OnAdLeftApplication()
        {
            base.OnAdLeftApplication();

            OnLeftApplication?.Invoke();
        }

        public override void OnAdOpened()
        {
            base.OnAdOpened();

            OnOpened?.Invoke();
        }

        public override void OnAdClicked()
        {
            base.OnAdClicked();

            OnClicked?.Invoke();
        }
   }
}
