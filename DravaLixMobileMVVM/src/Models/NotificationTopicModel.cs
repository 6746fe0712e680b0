/*
 * Selectable notification topic with a Title and Description. Both are plain auto-properties, so
 * setting them does not go through ChangePropertyValue.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class NotificationTopicModel : SelectableItemBase
    {
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
