/*
 * Wraps a single optional ProductIdentifier for one additional service.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class AdditionalService
{
    public ProductIdentifier? Identifier { get; set; }
}
