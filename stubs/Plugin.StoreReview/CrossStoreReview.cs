// Stand-in for Plugin.StoreReview's CrossStoreReview (plain): this machine has no store, so the review page is only written to the trace output.
using System.Diagnostics;

namespace Plugin.StoreReview
{
    public static class CrossStoreReview
    {
        private static readonly Lazy<IStoreReview> current = new Lazy<IStoreReview>(() => new StoreReviewImplementation());

        public static IStoreReview Current => current.Value;

        private sealed class StoreReviewImplementation : IStoreReview
        {
            public void OpenStoreReviewPage(string appId)
            {
                Trace.WriteLine($"StoreReview: no store on this device; review page of '{appId}' not opened");
            }
        }
    }
}
