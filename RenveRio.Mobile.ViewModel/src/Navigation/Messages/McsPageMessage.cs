/*
 * Page message that adds nothing to the base key and parameters.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class McsPageMessage : BasePageMessage
{
    public McsPageMessage(string pageKey, object parameters = null)
    : base(pageKey, parameters)
    {
    }
}
