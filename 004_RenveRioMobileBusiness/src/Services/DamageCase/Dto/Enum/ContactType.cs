namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The role of a contact on a damage report.
/// </summary>
public enum ContactType
{
    REPORTER,
    PARTNER,

    // Names the app's screens use as well
    OPERATOR = 2,
    PARSENDER = 3,
    ReceiverCaseSolution = 4,
    Sender = 5
}
