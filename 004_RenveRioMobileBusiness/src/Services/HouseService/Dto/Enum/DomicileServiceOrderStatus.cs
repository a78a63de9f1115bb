namespace RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

/// <summary>
/// The coarse order status used as a filter in GetOrders.
/// </summary>
public enum DomicileServiceOrderStatus
{
    OPEN,
    CLOSED
}
