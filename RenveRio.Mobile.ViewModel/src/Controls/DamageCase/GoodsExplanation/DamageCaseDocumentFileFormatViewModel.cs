using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Controls.DamageCase.GoodsExplanation
{
    /// <summary>
    /// Popup listing the file formats a damage-case document may have; its text is fixed.
    /// </summary>
    public class DamageCaseDocumentFileFormatViewModel : BaseViewModel
    {
        public DamageCaseDocumentFileFormatViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }
    }
}
