/*
 * Holds one product add-on: display name, optional VAT-inclusive price, shipping texts and
 * identifier.
 */
namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class AdditionalService
{
    public string DisplayName { get; set; }

    public decimal? PriceIncVat { get; set; }

    public ShippingInformation ShippingInformation { get; set; }

    public Identifier Identifier { get; set; }
}
