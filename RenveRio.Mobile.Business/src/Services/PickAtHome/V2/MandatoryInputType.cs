/*
 * Whether an input is absent, optional or required, numbered 0 to 2.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum MandatoryInputType
{
    NONE,
    OPTIONAL,
    MANDATORY
}
