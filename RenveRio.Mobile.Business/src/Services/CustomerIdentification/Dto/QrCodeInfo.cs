/*
 * A required branch code plus an optional QR code location id.
 */
namespace RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

public class QrCodeInfo
{
    public required string BranchCode { get; init; }

    public string? QrCodeLocationId { get; init; }
}
