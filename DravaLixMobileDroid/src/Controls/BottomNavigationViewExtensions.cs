using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Navigation;

namespace DravaLix.Mobile.Droid.Controls
{
    public static class BottomNavigationViewExtensions
    {
        /// <summary>
        /// Without shift mode every item shows its label; without item shift mode the items keep
        /// their place when one is selected.
        /// </summary>
        public static void SetShiftMode(this BottomNavigationView bottomNavigationView, bool enableShiftMode, bool enableItemShiftMode)
        {
            bottomNavigationView.LabelVisibilityMode = enableShiftMode ? NavigationBarView.LabelVisibilityAuto : NavigationBarView.LabelVisibilityLabeled;
            bottomNavigationView.ItemHorizontalTranslationEnabled = enableItemShiftMode;
        }
    }
}
