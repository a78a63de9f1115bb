/*
 * Components page message that adds nothing to the base key and parameters.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;

public class ComponentsPageMessage : BasePageMessage
{
    public ComponentsPageMessage(string pageKey, object parameters = null)
    : base(pageKey, parameters)
    {
    }
}
