using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Effects
{
    /// <summary>
    /// Routes to the platform effect registered as DravaLix.RoundImageEffect.
    /// </summary>
    public class RoundImageEffect : RoutingEffect
    {
        public RoundImageEffect() : base("DravaLix.RoundImageEffect")
        { }
    }
}
