/*
 * Orientations carried by the ScreenOrientation message to the platform.
 */
namespace DravaLix.Framework.Abstractions.Enums
{
    public enum ScreenOrientationType
    {
        Portrait,
        Landscape
    }
}
