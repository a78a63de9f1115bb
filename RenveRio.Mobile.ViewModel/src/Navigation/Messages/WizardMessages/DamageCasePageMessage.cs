/*
 * Damage-case page message that adds nothing to the base key and parameters.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;

public class DamageCasePageMessage : BasePageMessage
{
    public DamageCasePageMessage(string pageKey, object parameters = null)
    : base(pageKey, parameters)
    {
    }
}
