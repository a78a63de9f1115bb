namespace RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;

/// <summary>
/// The parcel account type of the signed-in user. Read and written as text, so keep member names unchanged.
/// Undefined is the zero default of an unset value.
/// </summary>
public enum EUserType
{
    Undefined,
    NoUser,
    Private,
    Commercial,
    Internal
}
