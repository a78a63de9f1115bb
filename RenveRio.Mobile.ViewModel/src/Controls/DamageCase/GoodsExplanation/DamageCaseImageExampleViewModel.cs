using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Controls.DamageCase.GoodsExplanation
{
    /// <summary>
    /// Popup with example photos for a damage report: parcels get parcel photos, every other
    /// mailpiece type the letter photo.
    /// </summary>
    public class DamageCaseImageExampleViewModel : BaseViewModel
    {
        public MailpieceType? MailpieceType { get; set; }

        public DamageCaseImageExampleViewModel(IServiceProvider serviceProvider, MailpieceType? mailpieceType = null) : base(serviceProvider)
        {
            MailpieceType = mailpieceType;
        }
    }
}
