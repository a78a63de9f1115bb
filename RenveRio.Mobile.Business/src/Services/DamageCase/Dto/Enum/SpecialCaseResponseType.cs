namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// How the client should respond to a special case, either with a date picker or with info only.
/// </summary>
public enum SpecialCaseResponseType
{
    DATE_PICKER,
    INFO,

    // Names the app's screens use as well
    Email = DATE_PICKER,
    HasSpecialFlow = INFO,
    Info = INFO
}
