using System;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// ContentProperty lets XAML children become Content directly; every gesture below transforms
    /// Content, never the container itself.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class ZoomContainer : ContentView
    {
        /// <summary>
        /// currentScale is held at 1 or above by the pinch clamp; 1 means unzoomed, and panning is
        /// disabled at that scale.
        /// </summary>
        double currentScale = 1;
        double startScale = 1;
        double xOffset = 0;
        double yOffset = 0;
        /// <summary>
        /// x and y hold the translation saved when the last pan or pinch completed. Pan totals are
        /// cumulative from the start of each gesture, so they are added to these saved values.
        /// </summary>
        double x;
        double y;

        public ZoomContainer()
        {
            var pinchGesture = new PinchGestureRecognizer();
            pinchGesture.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinchGesture);

            var panGesture = new PanGestureRecognizer();
            panGesture.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(panGesture);

            var doubleTapGesture = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 2
            };
            doubleTapGesture.Tapped += OnDoubleTapped;
            GestureRecognizers.Add(doubleTapGesture);
        }

        void OnDoubleTapped(object sender, EventArgs e)
        {
            // Already at original size, so there is nothing to reset.
            if (currentScale == 1)
                return;

            Content.Scale = currentScale = 1;
            Content.TranslationX = x = xOffset = 0;
            Content.TranslationY = y = yOffset = 0;
        }

        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            switch (e.Status)
            {
                case GestureStatus.Started:
                    // Store the current scale factor applied to the wrapped user interface element,
                    // and zero the components for the center point of the translate transform.
                    startScale = Content.Scale;
                    // Anchoring at the top-left makes scaling grow right and down. The translation
                    // clamps below then keep the edges inside the container: width 300 at scale 2
                    // allows TranslationX from -300 to 0.
                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    break;

                case GestureStatus.Running:
                    // Calculate the scale factor to be applied.
                    currentScale += (e.Scale - 1) * startScale;
                    // Zooming out below the original size is not allowed.
                    currentScale = Math.Max(1, currentScale);

                    // The ScaleOrigin is in relative coordinates to the wrapped user interface element,
                    // so get the X pixel coordinate.
                    double renderedX = Content.X + xOffset;
                    double deltaX = renderedX / Width;
                    double deltaWidth = Width / (Content.Width * startScale);
                    double originX = (e.ScaleOrigin.X - deltaX) * deltaWidth;

                    // The ScaleOrigin is in relative coordinates to the wrapped user interface element,
                    // so get the Y pixel coordinate.
                    double renderedY = Content.Y + yOffset;
                    double deltaY = renderedY / Height;
                    double deltaHeight = Height / (Content.Height * startScale);
                    double originY = (e.ScaleOrigin.Y - deltaY) * deltaHeight;

                    // Calculate the transformed element pixel coordinates.
                    double targetX = xOffset - (originX * Content.Width) * (currentScale - startScale);
                    double targetY = yOffset - (originY * Content.Height) * (currentScale - startScale);

                    // Apply translation based on the change in origin.
                    Content.TranslationX = targetX.Clamp(-Content.Width * (currentScale - 1), 0);
                    Content.TranslationY = targetY.Clamp(-Content.Height * (currentScale - 1), 0);

                    // Apply scale factor
                    Content.Scale = currentScale;
                    break;

                case GestureStatus.Completed:
                    // Store the translation delta's of the wrapped user interface element.
                    xOffset = x = Content.TranslationX;
                    yOffset = y = Content.TranslationY;
                    break;
            }
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // Zoom is set to 1, no need to drag
            if (Content.Scale == 1)
                return;

            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    // TotalX and TotalY run from the start of this pan, so they are added to the
                    // position saved at the last completion rather than to the current
                    // translation.
                    Content.TranslationX = Math.Max(Math.Min(0, x + e.TotalX), -Content.Width * (Content.Scale - 1));
                    Content.TranslationY = Math.Max(Math.Min(0, y + e.TotalY), -Content.Height * (Content.Scale - 1));
                    break;

                case GestureStatus.Completed:
                    x = xOffset = Content.TranslationX;
                    y = yOffset = Content.TranslationY;
                    break;
            }
        }
    }
}
