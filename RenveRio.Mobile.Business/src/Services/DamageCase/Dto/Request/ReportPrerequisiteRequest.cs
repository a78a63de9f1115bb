/*
 * Answers checked before a damage report: the mailpiece id, the recipient flag, the damaged and
 * missing flags, and the mailpiece type.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;

public class ReportPrerequisiteRequest
{
    public string MailpieceId { get; set; }

    public bool IsRecipient { get; set; }

    /// <summary>
    /// Nullable, so an unanswered question stays distinct from false.
    /// </summary>
    public bool? IsNational { get; set; }

    public bool IsMailpieceDamaged { get; set; }

    public bool IsMailpieceMissing { get; set; }

    public bool? IsInternationalDamageReturn { get; set; }

    public MailpieceType? MailpieceType { get; set; }
}
