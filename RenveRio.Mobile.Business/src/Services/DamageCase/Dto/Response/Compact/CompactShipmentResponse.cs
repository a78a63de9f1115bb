/*
 * A compact shipment summary with ids, damage and missing flags, dates and type, plus one derived
 * description.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

public class CompactShipmentResponse
{
    public string MailpieceId { get; set; }

    public string InternationalMailpieceId { get; set; }

    public string PickupCode { get; set; }

    public bool IsMailpieceMissing { get; set; }

    public bool IsMailpieceDamaged { get; set; }

    public DateTimeOffset? PostingDate { get; set; }

    public DateTimeOffset? DeliveryDate { get; set; }

    public MailpieceType MailpieceType { get; set; }

    /// <summary>
    /// Returns the first non-empty value of MailpieceId, InternationalMailpieceId and PickupCode,
    /// or null if all are empty. For example, with an empty MailpieceId and
    /// InternationalMailpieceId "X", the result is "X" whatever PickupCode holds.
    /// </summary>
    public string MailpieceDescription
        => string.IsNullOrEmpty(MailpieceId) ? 
            string.IsNullOrEmpty(InternationalMailpieceId) ? 
                string.IsNullOrEmpty(PickupCode) ? 
                    null : PickupCode : 
                InternationalMailpieceId: 
            MailpieceId;
}
