/*
 * Five package sizes, then AMBIENT and COLD, numbered 0 to 6 by position.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum EmptyContainerType
{
    PACKAGE_SIZE_1,
    PACKAGE_SIZE_2,
    PACKAGE_SIZE_3,
    PACKAGE_SIZE_4,
    PACKAGE_SIZE_5,
    AMBIENT,
    COLD
}
