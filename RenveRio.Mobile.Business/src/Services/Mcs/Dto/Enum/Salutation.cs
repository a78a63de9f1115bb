/*
 * Lists salutations; UNKNOWN is 0 and EMPTY is a separate value, 1.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum Salutation
    {
        UNKNOWN,
        EMPTY,
        MR,
        MRS
    }
}
