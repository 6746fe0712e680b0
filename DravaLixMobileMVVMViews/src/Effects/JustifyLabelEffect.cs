using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Effects
{
    /// <summary>
    /// Routes to the platform effect registered as DravaLix.JustifyLabelEffect.
    /// </summary>
    public class JustifyLabelEffect : RoutingEffect
    {
        public JustifyLabelEffect() : base("DravaLix.JustifyLabelEffect")
        { }
    }
}
