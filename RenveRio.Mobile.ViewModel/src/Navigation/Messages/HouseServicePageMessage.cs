/*
 * House-service page message that adds nothing to the base page key and parameters.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class HouseServicePageMessage : BasePageMessage
{
    public HouseServicePageMessage(string pageKey, object parameters = null)
    : base(pageKey, parameters)
    {
    }
}
