// Stand-in for Rg.Plugins.Popup's ScaleAnimation: the popup's content grows (or shrinks) to its size while it fades in, and back while it fades out.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public class ScaleAnimation : MoveAnimation
    {
        public ScaleAnimation()
        {
            PositionIn = Enums.MoveAnimationOptions.Center;
            PositionOut = Enums.MoveAnimationOptions.Center;
        }

        public double ScaleIn { get; set; } = 0.8;

        public double ScaleOut { get; set; } = 0.8;

        public override void Disposing(View content, PopupPage page)
        {
            base.Disposing(content, page);

            if (content == null)
                return;

            content.Scale = 1;
            content.Opacity = 1;
        }

        public override Task Appearing(View content, PopupPage page)
        {
            if (content == null)
                return base.Appearing(content, page);

            content.Scale = ScaleIn;
            content.Opacity = 0;

            return Task.WhenAll(
                base.Appearing(content, page),
                content.ScaleTo(1, DurationIn, EasingIn),
                content.FadeTo(1, DurationIn, EasingIn));
        }

        public override Task Disappearing(View content, PopupPage page)
        {
            if (content == null)
                return base.Disappearing(content, page);

            return Task.WhenAll(
                base.Disappearing(content, page),
                content.ScaleTo(ScaleOut, DurationOut, EasingOut),
                content.FadeTo(0, DurationOut, EasingOut));
        }
    }
}
