/*
 * Selectable item holding a topic name, set through ChangePropertyValue.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class TopicFilteredModel : SelectableItemBase
    {
        public string topicName;
        public string TopicName
        {
            get => topicName;
            set => ChangePropertyValue(ref topicName, value);
        }
    }
}
