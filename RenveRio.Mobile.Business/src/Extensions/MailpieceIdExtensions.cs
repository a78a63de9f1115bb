/*
 * Formats an 18-character mailpiece id into dotted groups; null or empty input gives an empty
 * string, and ids of any other length are returned unchanged.
 */
namespace RenveRio.Mobile.Business.Extensions;

public static class MailpieceIdExtensions
{
    public static string GetMailpieceIdString(this string? mailpieceId)
    {
        if (string.IsNullOrEmpty(mailpieceId))
        {
            return string.Empty;
        }

        if (mailpieceId.Length == 18)
        {
            // Groups of 2, 2, 6 and 8 characters: 123456789012345678 becomes
            // 12.34.567890.12345678.
            return string.Format("{0}.{1}.{2}.{3}", mailpieceId.Substring(0, 2), mailpieceId.Substring(2, 2), mailpieceId.Substring(4, 6), mailpieceId.Substring(10, mailpieceId.Length - 10));
        }

        return mailpieceId;
    }
}
