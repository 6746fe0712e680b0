// Stand-in for Rg.Plugins.Popup's MoveAnimation: the popup's content slides in from one side and out to another.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public class MoveAnimation : BaseAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Bottom;

        public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Bottom;

        public override void Disposing(View content, PopupPage page)
        {
            base.Disposing(content, page);

            if (content == null)
                return;

            content.TranslationX = 0;
            content.TranslationY = 0;
        }

        public override Task Appearing(View content, PopupPage page)
        {
            if (content == null)
                return FadeBackgroundIn(page);

            Point offset = GetOffset(PositionIn, content, page);
            content.TranslationX = offset.X;
            content.TranslationY = offset.Y;

            return Task.WhenAll(
                FadeBackgroundIn(page),
                content.TranslateTo(0, 0, DurationIn, EasingIn));
        }

        public override Task Disappearing(View content, PopupPage page)
        {
            if (content == null)
                return FadeBackgroundOut(page);

            Point offset = GetOffset(PositionOut, content, page);

            return Task.WhenAll(
                FadeBackgroundOut(page),
                content.TranslateTo(offset.X, offset.Y, DurationOut, EasingOut));
        }
    }
}
