// Stand-in for Plugin.InAppBilling's enums: the kind of store item, a purchase's state and why a purchase failed.
namespace Plugin.InAppBilling
{
    public enum ItemType
    {
        Subscription
    }

    public enum PurchaseState
    {
        Purchased,
        Pending
    }

    public enum PurchaseError
    {
        UserCancelled
    }
}
