/*
 * Eleven parcel states numbered 0 to 10; StateType lists the same names in the same order.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum ParcelStateType
{
    PENDING,
    PENDING_ACTIVATION,
    APPROVED,
    COLLECTION_NOTIFIED,
    EMPTY_CONTAINERS_ORDERED,
    DATA_RECEIVED,
    REPLACED,
    ON_THE_WAY,
    COLLECTION_UNSUCCESSFUL,
    CANCELED,
    DELIVERED
}
