// Stand-in for CarouselView.FormsPlugin's CarouselViewOrientation: the direction the carousel's pages run.
namespace CarouselView.FormsPlugin.Abstractions
{
    public enum CarouselViewOrientation
    {
        Horizontal,
        Vertical
    }
}
