// Stand-in for CarouselView.FormsPlugin's Android CarouselViewRenderer: MainActivity calls its Init at start-up.
namespace CarouselView.FormsPlugin.Android
{
    public class CarouselViewRenderer
    {
        /// <summary>
        /// There is no native view to register here: CarouselViewControl shows its item itself.
        /// </summary>
        public static void Init()
        {
        }
    }
}
