/*
 * Same eleven names and numbers as ParcelStateType, so casting between the two keeps the name.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum StateType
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
