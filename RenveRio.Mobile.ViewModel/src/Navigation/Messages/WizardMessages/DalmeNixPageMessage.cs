/*
 * DalmeNix page message that adds nothing to the base key and parameters.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;

public class DalmeNixPageMessage : BasePageMessage
{
    public DalmeNixPageMessage(string pageKey, object parameters = null)
    : base(pageKey, parameters)
    {
    }
}
