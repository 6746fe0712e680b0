/*
 * Makes the native text view of an element carrying this effect justify its text between words,
 * with the effect resolved under the "tt" group name. Any failure while setting the mode is logged
 * rather than thrown, and detaching leaves the mode as it is.
 */
using System;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Droid.Effects;
using JustifiedLabelEffect = DravaLix.Mobile.Droid.Effects.JustifiedLabelEffect;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using TextView = Android.Widget.TextView;

[assembly: ResolutionGroupName("tt")]
[assembly: ExportEffect(typeof(JustifiedLabelEffect), nameof(JustifiedLabelEffect))]
namespace DravaLix.Mobile.Droid.Effects;

public class JustifiedLabelEffect : PlatformEffect
{
    private readonly ILogger iLogger;
    
    /// <summary>
    /// Xamarin.Forms creates exported effects through this parameterless constructor, so the logger
    /// is taken from the service locator.
    /// </summary>
    public JustifiedLabelEffect() : this(ServiceLocator.Resolve<ILogger<JustifiedLabelEffect>>())
    {
    }

    public JustifiedLabelEffect(ILogger<JustifiedLabelEffect> iLogger)
    {
        this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
    }
    
    protected override void OnAttached()
    {
        try
        {
            if (Control is TextView textView)
                textView.JustificationMode = global::Android.Text.JustificationMode.InterWord;
        }
        catch (Exception exception)
        {
            iLogger.LogError(exception, "Failed to set the 'InterWord' mode to 'JustificationMode' property.");
        }
    }

    protected override void OnDetached()
    {
        
    }
}
