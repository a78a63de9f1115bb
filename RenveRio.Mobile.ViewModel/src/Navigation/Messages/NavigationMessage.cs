/*
 * Describes a navigation request: page key, parameters, flags for root, animation, login and redo,
 * and an optional nested request.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class NavigationMessage
{
    public string PageKey { get; set; }

    public object Parameters { get; set; }

    public bool FromRoot { get; set; }

    public bool IsAnimated { get; set; }

    public bool NeedsLogin { get; set; }

    public bool RedoLastNavigation { get; set; }

    /// <summary>
    /// Holds another message of this type, so one request can carry a follow-up, and null means
    /// none.
    /// </summary>
    public NavigationMessage PendingNavigation { get; set; }

    /// <summary>
    /// All flags default to false except IsAnimated.
    /// </summary>
    public NavigationMessage(
            string pageKey,
            object parameters = null,
            bool fromRoot = false,
            bool isAnimated = true,
            bool needsLogin = false,
            bool redoLastNavigation = false,
            NavigationMessage pendingNavigation = null)
    {
        PageKey = pageKey;
        Parameters = parameters;
        FromRoot = fromRoot;
        IsAnimated = isAnimated;
        NeedsLogin = needsLogin;
        RedoLastNavigation = redoLastNavigation;
        PendingNavigation = pendingNavigation;
    }
}
