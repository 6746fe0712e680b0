// Stand-in for Plugin.StoreReview's IStoreReview: opens the app's page in the store.
namespace Plugin.StoreReview
{
    public interface IStoreReview
    {
        void OpenStoreReviewPage(string appId);
    }
}
