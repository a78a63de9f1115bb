/*
 * Holds a mailpiece id and whether it is an international one.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class MailpieceIdInformationResponse
{
    public string? MailpieceId { get; set; }

    public bool IsInternationalMailpieceId { get; set; }
}
