/*
 * Two string keys: an HTTP header name and an error key for an already existing mailpiece.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase;

public static class DamageCaseConstants
{
    public const string ClientContextHeader = "X-Client-Context";
    public const string MailpieceAlreadyExistsExceptionKey = "BadRequestMailpieceAlreadyExists";
}
