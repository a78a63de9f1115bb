/*
 * Lists currencies; CHF is the only member, so the default is CHF.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum CurrencyType
    {
        CHF
    }
}
