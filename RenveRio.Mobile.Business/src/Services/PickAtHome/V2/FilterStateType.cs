/*
 * State filter for GetOrders; a null state sends no filter at all.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum FilterStateType
{
    OPEN,
    COMPLETED
}
