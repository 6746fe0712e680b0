/*
 * Clips the native view behind a Xamarin.Forms element to a rounded rectangle whose corner radius
 * is half the element's larger side, so a square element is drawn as a circle. On attach it
 * remembers the view's current outline provider, installs a provider that sizes the outline from
 * the element's Width and Height, and turns on clipping. On detach it puts the remembered provider
 * back and turns clipping off. Errors during attach are logged, not thrown.
 */
using System;
using Android.Graphics;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Droid.Effects;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XamarinEssentials = Xamarin.Essentials;
using View = Android.Views.View;
using ViewOutlineProvider = Android.Views.ViewOutlineProvider;

[assembly: ExportEffect(typeof(RoundImageEffect), nameof(RoundImageEffect))]
namespace DravaLix.Mobile.Droid.Effects;

/// <summary>
/// RoundImageEffect class.
/// <br/>
/// <br/>
/// Derives from: <see cref="PlatformEffect"/>.
/// </summary>
public class RoundImageEffect : PlatformEffect
{
    private readonly ILogger iLogger;

    /// <summary>
    /// Provider the target had before attaching, which OnDetached restores; it must be read before
    /// the new provider is assigned.
    /// </summary>
    private ViewOutlineProvider originalProvider;
    
    /// <summary>
    /// The view that was changed, kept so OnDetached touches that same view; while it is null,
    /// detach does nothing.
    /// </summary>
    private View effectTarget;
    
    public RoundImageEffect() : this(ServiceLocator.Resolve<ILogger<RoundImageEffect>>())
    {
    }

    public RoundImageEffect(ILogger<RoundImageEffect> iLogger)
    {
        this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
    }
    
    #region /// = = = = = = = = = = = = OnAttached = = = = = = = = = = = = ///

    /// <summary>
    /// Occurs when the object is attached.
    /// </summary>
    protected override void OnAttached()
    {
        try
        {
            // The platform control is preferred, and the container is used for elements that have
            // no separate control.
            effectTarget = Control ?? Container;
            originalProvider = effectTarget.OutlineProvider;
            effectTarget.OutlineProvider = new CornerRadiusOutlineProvider(Element);
            effectTarget.ClipToOutline = true;
        }
        catch (Exception exception)
        {
            iLogger.LogError(exception, "Failed to set corner radius.");
        }
    }
    
    #endregion
    #region /// = = = = = = = = = = = = OnDetached = = = = = = = = = = = = ///

    /// <summary>
    /// Occurs when the object is detached.
    /// </summary>
    protected override void OnDetached()
    {
        if (effectTarget == null)
            return;
        effectTarget.OutlineProvider = originalProvider;
        effectTarget.ClipToOutline = false;
    }
    
    #endregion
    #region /// = = = = = = = = = = = = CornerRadiusOutlineProvider = = = = = = = = = = = = ///

    /// <summary>
    /// CornerRadiusOutlineProvider class.
    /// <br/>
    /// <br/>
    /// Derives from: <see cref="ViewOutlineProvider"/>.
    /// </summary>
    private class CornerRadiusOutlineProvider : ViewOutlineProvider
    {
        readonly Element element;

        /// <summary>
        /// Initializes a new instance of the <see cref="CornerRadiusOutlineProvider"/> class.
        /// </summary>
        /// <param name="element"></param>
        public CornerRadiusOutlineProvider(Element element)
        {
            this.element = element;
        }

        #region /// = = = = = = = = = = = = GetOutline = = = = = = = = = = = = ///

        /// <summary>
        /// Gets the outline of the view.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="outline"></param>
        public override void GetOutline(View view, Outline outline)
        {
            if (view?.Resources?.DisplayMetrics == null)
                return;

            float density = view.Resources.DisplayMetrics.Density;
            // Width and Height are in device-independent units, so multiplying by density gives
            // pixels; for example a 50 by 50 element at density 3 becomes 150 by 150 pixels,
            // giving a radius of 75 and a full circle.
            double elementWidth = ((double)element.GetValue(VisualElement.WidthProperty)) * density;
            double elementHeight = ((double)element.GetValue(VisualElement.HeightProperty)) * density;

            double cornerRadius = Math.Max(elementHeight, elementWidth);

            Android.Graphics.Rect outlineInfo = new Android.Graphics.Rect(0, 0, (int)elementWidth, (int)elementHeight);

            outline.SetRoundRect(outlineInfo, (float)cornerRadius / 2);
        }
        
        #endregion
    }
    
    #endregion
}
