/*
 * Customer-identification page message that adds nothing to the base key and parameters.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class CustomerIdentificationPageMessage : BasePageMessage
{
    public CustomerIdentificationPageMessage(string pageKey, object parameters = null)
    : base(pageKey, parameters)
    {
    }
}
