// Stand-in for Rg.Plugins.Popup's base animation: durations, easings and the fade of the popup's background.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public abstract class BaseAnimation : IPopupAnimation
    {
        private const string BackgroundAnimationName = "PopupBackgroundAnimation";

        private Color backgroundColor = Color.Default;

        public uint DurationIn { get; set; } = 200;

        public uint DurationOut { get; set; } = 200;

        [TypeConverter(typeof(Converters.TypeConverters.EasingTypeConverter))]
        public Easing EasingIn { get; set; } = Easing.Linear;

        [TypeConverter(typeof(Converters.TypeConverters.EasingTypeConverter))]
        public Easing EasingOut { get; set; } = Easing.Linear;

        public bool HasBackgroundAnimation { get; set; } = true;

        public virtual void Preparing(View content, PopupPage page)
        {
            if (!HasBackgroundAnimation || page.BackgroundColor == Color.Default)
                return;

            // The background starts see-through and fades in to the page's own colour.
            backgroundColor = page.BackgroundColor;
            page.BackgroundColor = backgroundColor.MultiplyAlpha(0);
        }

        public virtual void Disposing(View content, PopupPage page)
        {
            if (HasBackgroundAnimation && backgroundColor != Color.Default)
                page.BackgroundColor = backgroundColor;
        }

        public abstract Task Appearing(View content, PopupPage page);

        public abstract Task Disappearing(View content, PopupPage page);

        protected Task FadeBackgroundIn(PopupPage page)
        {
            return HasBackgroundAnimation && backgroundColor != Color.Default
                ? AnimateBackground(page, 0, 1, DurationIn, EasingIn)
                : Task.CompletedTask;
        }

        protected Task FadeBackgroundOut(PopupPage page)
        {
            if (!HasBackgroundAnimation || page.BackgroundColor == Color.Default)
                return Task.CompletedTask;

            backgroundColor = page.BackgroundColor;
            return AnimateBackground(page, 1, 0, DurationOut, EasingOut);
        }

        private Task AnimateBackground(PopupPage page, double from, double to, uint length, Easing easing)
        {
            var completion = new TaskCompletionSource<bool>();
            Color color = backgroundColor;

            new Animation(alpha => page.BackgroundColor = color.MultiplyAlpha(alpha), from, to)
                .Commit(page, BackgroundAnimationName, 16, length, easing, (value, cancelled) => completion.TrySetResult(cancelled));

            return completion.Task;
        }

        /// <summary>
        /// How far the content starts (or ends) from its place for the given side.
        /// </summary>
        protected static Point GetOffset(MoveAnimationOptions position, View content, PopupPage page)
        {
            double width = page.Width > 0 ? page.Width : content.Width;
            double height = page.Height > 0 ? page.Height : content.Height;

            return position switch
            {
                MoveAnimationOptions.Left => new Point(-width, 0),
                MoveAnimationOptions.Right => new Point(width, 0),
                MoveAnimationOptions.Top => new Point(0, -height),
                MoveAnimationOptions.Bottom => new Point(0, height),
                _ => Point.Zero
            };
        }
    }
}
