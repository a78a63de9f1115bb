/*
 * Pick-at-home page message that adds nothing to the base key and parameters.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class PickAtHomePageMessage : BasePageMessage
{
    public PickAtHomePageMessage(string pageKey, object parameters = null)
        : base(pageKey, parameters)
    {
    }
}
