namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The role of a contact on a damage report.
/// </summary>
public enum ContactType
{
    REPORTER,
    PARTNER,

    // Names the app's screens use as well
    OPERATOR = PARTNER,
    PARSENDER = REPORTER,
    ReceiverCaseSolution = REPORTER,
    Sender = REPORTER
}
