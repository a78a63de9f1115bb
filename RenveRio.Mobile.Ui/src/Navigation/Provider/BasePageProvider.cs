/*
 * Base class for the page providers of one navigation flow, each typed by that flow's message
 * class. NextPage checks that the parameters are that message type, stores the message's page key
 * as the tracking context's sub page, and asks the subclass to build the page for that key.
 */
using System.Diagnostics.CodeAnalysis;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

public abstract class BasePageProvider<T> : IPageProvider
    where T : BasePageMessage
{
    private readonly ITracker _tracker;
    private readonly ITrackingContext _trackingContext;

    protected BasePageProvider(IServiceProvider serviceProvider)
    {
        _tracker = serviceProvider.GetRequiredService<ITracker>();
        _trackingContext = serviceProvider.GetRequiredService<ITrackingContext>();
    }

    /// <summary>
    /// The parameters are the flow's message; its key names the step, which the tracking context
    /// records as the sub page.
    /// </summary>
    public Task<Page> NextPage(PageConstants pageKey, object parameters = null)
    {
        // A null argument also fails this pattern match, so a missing message raises the same
        // ArgumentException as a wrong type.
        if (parameters is not T message)
        {
            throw new ArgumentException($"The {pageKey} flow needs a {typeof(T).Name}.", nameof(parameters));
        }

        // Set before GetPage runs, so the sub page key is updated even when the subclass returns
        // null for an unknown key.
        _trackingContext.SubPageKey = message.PageKey;
        // GetPage runs synchronously, so an exception thrown while a page is built escapes
        // NextPage directly instead of arriving as a faulted task.
        return Task.FromResult(GetPage(message));
    }

    /// <summary>
    /// Returning null for an unknown key passes through NextPage as a null page result.
    /// </summary>
    protected abstract Page? GetPage(T message);
}
