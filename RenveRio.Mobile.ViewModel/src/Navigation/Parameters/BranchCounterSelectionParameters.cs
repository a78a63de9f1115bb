/*
 * Wraps one QrCodeInfo value in a settable Info property.
 */
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

namespace RenveRio.Mobile.ViewModel.Navigation.Parameters;

public class BranchCounterSelectionParameters
{
    public QrCodeInfo Info { get; set; }
}
