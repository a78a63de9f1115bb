namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

/// <summary>
/// Values 0 to 4 follow declaration order; append new states at the end.
/// </summary>
public enum OrderStateType
{
    PENDING,
    APPROVED,
    PARTIALLY_COMPLETED,
    COMPLETED,
    CANCELED,

    // Names the app's screens use as well
    Created = 5,
    TransportContainerCreated = 6
}
