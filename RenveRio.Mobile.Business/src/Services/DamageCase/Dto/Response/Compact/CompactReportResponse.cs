/*
 * Summarises one damage report for a list: its flow id, mailpiece identifiers, dates and status.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

public class CompactReportResponse
{
    public Guid? FlowId { get; set; }

    public string? MailpieceId { get; set; }
    public string? InternationalMailpieceId { get; set; }

    public string? PickupCode { get; set; }

    public DateTimeOffset? PostingDate { get; set; }

    public DateTimeOffset? DeliveryDate { get; set; }

    public ReportStatusType? Status { get; set; }

    /// <summary>
    /// Takes the first non-null of MailpieceId, InternationalMailpieceId and PickupCode; an empty
    /// string still wins, since ?? checks only for null.
    /// </summary>
    public string? MailpieceDescription
    {
        get => MailpieceId ?? InternationalMailpieceId ?? PickupCode;
    }
}
