/*
 * Two flags: whether a signature is required and whether delivery uses an electric vehicle.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpieceAttributes
{
    public bool MailpieceSignatureRequired { get; set; }
    public bool DeliveryOnElectricPropulsionVehicle { get; set; }
}
