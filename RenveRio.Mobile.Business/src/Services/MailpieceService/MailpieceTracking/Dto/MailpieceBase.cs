/*
 * Identifiers shared by the mailpiece views that derive from it: key, domestic id and
 * international id.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public abstract class MailpieceBase
{
    public string MailpieceKey { get; set; }

    public string MailpieceId { get; set; }

    public string InternationalMailpieceId { get; set; }

    /// <summary>
    /// Falls back to InternationalMailpieceId only when MailpieceId is null, so an empty
    /// MailpieceId is still returned as is.
    /// </summary>
    public string ConsignmentNumber => // combination of mailpieceId and internationalMailpieceId
        this.MailpieceId ?? this.InternationalMailpieceId;
}
