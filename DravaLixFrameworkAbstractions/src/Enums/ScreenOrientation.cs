namespace DravaLix.Framework.Abstractions.Enums
{
    /// <summary>
    /// Message asking the platform to turn the screen to <see cref="Type"/>.
    /// </summary>
    public class ScreenOrientation
    {
        public ScreenOrientation(ScreenOrientationType type)
        {
            Type = type;
        }

        public ScreenOrientationType Type { get; }
    }
}
