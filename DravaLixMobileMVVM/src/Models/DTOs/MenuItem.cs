/*
 * Immutable menu entry. Code, Title, Icon and IsExternal are set once in the constructor and have
 * no setters, and IsExternal is false unless it is passed in.
 */
namespace DravaLix.Mobile.MVVM.Models.DTOs
{
    public class MenuItem
    {
        public MenuItemCode Code { get; }
        public string Title { get; }
        public string Icon { get; }
        public bool IsExternal { get; }

        public MenuItem(MenuItemCode code, string title, string icon, bool isExternal = false)
        {
            Code = code;
            Title = title;
            Icon = icon;
            IsExternal = isExternal;
        }
    }
}
