/*
 * A house service order: its summary, service location, stamp counts and an optional total amount.
 */
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

public class DomicileServiceOrder
{
    public DomicileServiceOrderSummary? Summary { get; set; }
    public DomicileServiceLocation ServiceLocation { get; set; }
    public Stamp? Stamp { get; set; }
    public int? TotalAmount { get; set; }
}
