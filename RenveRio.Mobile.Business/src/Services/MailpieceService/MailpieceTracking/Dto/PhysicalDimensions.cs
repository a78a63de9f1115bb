/*
 * Length, width, height and weight as optional whole numbers.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class PhysicalDimensions
{
    public int? Length { get; set; }

    public int? Width { get; set; }

    public int? Height { get; set; }

    public int? Weight { get; set; }
}
