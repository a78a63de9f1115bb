namespace RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

/// <summary>
/// The detailed order lifecycle status.
/// </summary>
public enum DomicileServiceOrderStatusDetail
{
    INITIALIZED,
    PAYMENT_PENDING,
    OPEN,
    COMPLETED,
    CANCELED,
    PROCESSING,
    ABORTED,
    ABANDONED,

    // Names the app's screens use as well
    PickingUp = 8,
    PickupAt = 9,
    PickupIn = 10,
    Unknown = 11
}
