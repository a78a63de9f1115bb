/*
 * Bundles an optional activity status with mailpiece data, an order and a domicile-service order
 * summary, and each reference may be left null.
 */
using RenveRio.Mobile.Business.Services.Activity;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class ActivityMessage
{
    public ActivityStatus? ActivityStatus { get; set; }

    public MailpieceData Mailpiece { get; set; }

    public Order Order { get; set; }

    public DomicileServiceOrderSummary DomicileOrder { get; set; }
}
