// Stand-in for the Xamarin Community Toolkit's XCT entry point: Init is called at start-up.
namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        /// <summary>
        /// Calling it loads this assembly, so XAML parsed afterwards finds the toolkit's
        /// xmlns (http://xamarin.com/schemas/2020/toolkit) among the loaded assemblies.
        /// </summary>
        public static void Init()
        {
        }
    }
}
