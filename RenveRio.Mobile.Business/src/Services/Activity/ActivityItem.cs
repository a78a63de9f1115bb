using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

namespace RenveRio.Mobile.Business.Services.Activity;

/// <summary>
/// One entry of the activity list. Exactly one of the three is set: a mailpiece bought in the app,
/// a pick-at-home order or a domicile service order.
/// </summary>
public class ActivityItem
{
    public MailpieceData MailpieceData { get; set; }

    public Order Order { get; set; }

    public DomicileServiceOrderSummary DomicileOrder { get; set; }
}
