using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Controls.DamageCase
{
    /// <summary>
    /// Popup showing where the consignment number is printed on a shipment label; its texts and
    /// picture are fixed.
    /// </summary>
    public class DamageCaseHelpIdentifyViewModel : BaseViewModel
    {
        public DamageCaseHelpIdentifyViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }
    }
}
