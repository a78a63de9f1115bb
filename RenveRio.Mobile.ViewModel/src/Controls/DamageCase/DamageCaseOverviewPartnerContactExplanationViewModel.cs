using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Controls.DamageCase
{
    /// <summary>
    /// Popup of the damage-case overview explaining why the contact data of the other party is
    /// asked for; its text is fixed.
    /// </summary>
    public class DamageCaseOverviewPartnerContactExplanationViewModel : BaseViewModel
    {
        public DamageCaseOverviewPartnerContactExplanationViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }
    }
}
