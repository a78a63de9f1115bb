// Stand-in for the Plugin.StoreReview package: opening the app's page in the store.
namespace Plugin.StoreReview.Abstractions;

public interface IStoreReview
{
    /// <summary>Opens the review page of the app with the given store id.</summary>
    void OpenStoreReviewPage(string appId);
}
