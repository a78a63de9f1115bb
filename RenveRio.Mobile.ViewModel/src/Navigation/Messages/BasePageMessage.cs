/*
 * Base for page messages: a page key and an untyped parameter object, set by the constructor and
 * still settable.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public abstract class BasePageMessage
{
    public string PageKey { get; set; }

    public object Parameters { get; set; }

    protected BasePageMessage(string pageKey, object parameters = null)
    {
        PageKey = pageKey;
        Parameters = parameters;
    }
}
