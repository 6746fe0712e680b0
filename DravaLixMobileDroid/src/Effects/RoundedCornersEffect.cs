/*
 * Rounds the corners of an element's native view using the corner radius of the shared
 * RoundCornersEffect attached to the same element. On attach it takes the control, or the
 * container when there is none, and looks up that effect. If the effect is present, it turns on
 * outline clipping with a provider that holds the radius converted to pixels. Detaching does
 * nothing, so the clipping stays in place.
 */
using System;
using System.Linq;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Droid.Effects;
using DravaLix.Mobile.MVVM.Views.Effects;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using RoundedCornersEffect = DravaLix.Mobile.Droid.Effects.RoundedCornersEffect;

[assembly: ExportEffect(typeof(RoundedCornersEffect), nameof(RoundedCornersEffect))]
namespace DravaLix.Mobile.Droid.Effects;

public class RoundedCornersEffect : PlatformEffect
{
    private readonly ILogger iLogger;
    private global::Android.Views.View view;
    
    public RoundedCornersEffect() : this(ServiceLocator.Resolve<ILogger<RoundedCornersEffect>>())
    {
    }

    public RoundedCornersEffect(ILogger<RoundedCornersEffect> iLogger)
    {
        this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
    }
    
    protected override void OnAttached()
    {
        try
        {
            view = Control ?? Container;

            if (view == null)
                return;

            // Only the first RoundCornersEffect on the element is used; without one the view is
            // left unchanged.
            RoundCornersEffect effect = (RoundCornersEffect)Element.Effects.FirstOrDefault(e => e is RoundCornersEffect);
            if (effect != null)
            {
                view.ClipToOutline = true;
                // The radius is given in device-independent units; for example 8 at a display
                // density of 2.5 gives 20 pixels.
                view.OutlineProvider = new RoundedOutlineProvider(effect.CornerRadius * GetDensity());
            }
        }
        catch (Exception exception)
        {
            iLogger.LogError(exception, "Failed to set corner radius.");
        }
    }
    
    protected override void OnDetached() { }
    
    private static double GetDensity() => Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;
    
    // Helper class to define rounded outline
    private class RoundedOutlineProvider : global::Android.Views.ViewOutlineProvider
    {
        private readonly double radius;

        /// <summary>
        /// Initializes a new instance of the <see cref="RoundedOutlineProvider"/> class.
        /// </summary>
        /// <param name="radius"></param>
        public RoundedOutlineProvider(double radius)
        {
            this.radius = radius;
        }

        /// <summary>
        /// Gets the outline of the view.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="outline"></param>
        public override void GetOutline(global::Android.Views.View view, global::Android.Graphics.Outline? outline)
        {
            // The outline uses the view's current pixel size each time it is requested, so it
            // follows later resizes.
            outline?.SetRoundRect(0, 0, view.Width, view.Height, (float)radius);
        }
    }
}
