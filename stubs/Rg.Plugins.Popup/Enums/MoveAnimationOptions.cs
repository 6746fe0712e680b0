// Stand-in for Rg.Plugins.Popup's MoveAnimationOptions: the side a popup slides in from or out to.
namespace Rg.Plugins.Popup.Enums
{
    public enum MoveAnimationOptions
    {
        Center,
        Left,
        Right,
        Top,
        Bottom
    }
}
