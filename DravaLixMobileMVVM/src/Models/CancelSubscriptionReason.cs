namespace DravaLix.Mobile.MVVM.Models
{
    /// <summary>
    /// A reason the user can tick when cancelling the subscription.
    /// </summary>
    public class CancelSubscriptionReason : BindableBase
    {
        public string Text { get; }

        private bool isChecked;
        public bool IsChecked
        {
            get => isChecked;
            set => ChangePropertyValue(ref isChecked, value);
        }

        public CancelSubscriptionReason(string text)
        {
            Text = text;
        }
    }
}
