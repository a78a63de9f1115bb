namespace RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;

/// <summary>
/// UNKNOWN is first, so it is the value zero and the default for an unset field.
/// </summary>
public enum IdentifierType
{
    UNKNOWN,
    A,
    B,

    // Names the app's screens use as well
    Franking = B,
    MailpieceId = A,
    Stamp = 5
}
