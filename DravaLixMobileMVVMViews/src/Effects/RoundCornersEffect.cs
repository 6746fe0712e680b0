/*
 * Routing effect that hands a corner radius to the platform effect registered as
 * DravaLix.RoundCornersEffect; the parameterless constructor chains with a radius of 0.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Effects
{
    public class RoundCornersEffect : RoutingEffect
    {
        public int CornerRadius { get; set; }

        public RoundCornersEffect() : this(0)
        {
        }

        public RoundCornersEffect(int cornerRadius) : base("DravaLix.RoundCornersEffect")
        {
            CornerRadius = cornerRadius;
        }
    }
}
