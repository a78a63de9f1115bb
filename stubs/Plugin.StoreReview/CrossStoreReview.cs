// Stand-in for the Plugin.StoreReview package: a store that opens nothing, since this machine has none.
using Plugin.StoreReview.Abstractions;

namespace Plugin.StoreReview;

public static class CrossStoreReview
{
    private static readonly Lazy<IStoreReview> Implementation = new(() => new NoStoreReview(Console.Out));

    /// <summary>The store of this device.</summary>
    public static IStoreReview Current => Implementation.Value;

    /// <summary>Reports each request on the given writer and opens nothing: there is no store app.</summary>
    private sealed class NoStoreReview(TextWriter output) : IStoreReview
    {
        public void OpenStoreReviewPage(string appId)
        {
            ArgumentException.ThrowIfNullOrWhiteSpace(appId);
            output.WriteLine($"Store review page for app '{appId}' not opened: this device has no app store.");
        }
    }
}
