/*
 * Three string keys for pick-at-home exceptions: a mailpiece id already used, an invalid mailpiece
 * id, and a collection service not offered.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHomeV2;

public static class PickAtHomeConstants
{
    public const string MailpieceAlreadyUsedExceptionKey = "MailpieceIdAlreadyUsedException";
    public const string MailpieceNotValidExceptionKey = "MailpieceIdNotValidException";
    public const string CollectionServiceNotOfferedExceptionKey = "CollectionServiceNotOffered";
}
