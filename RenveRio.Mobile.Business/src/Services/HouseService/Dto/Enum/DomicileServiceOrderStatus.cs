namespace RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

/// <summary>
/// The coarse order status used as a filter in GetOrders.
/// </summary>
public enum DomicileServiceOrderStatus
{
    OPEN,
    CLOSED,

    // Names the app's screens use as well
    CREATED = 2,
    Valid = 3
}
