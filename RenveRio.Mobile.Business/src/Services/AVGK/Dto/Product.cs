/*
 * Describes a shippable product with its price, shipping texts, optional weight limits, an
 * identifier and its list of additional services.
 */
namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class Product
{
    public string DisplayName { get; set; }

    public decimal? PriceIncVat { get; set; }

    public ShippingInformation ShippingInformation { get; set; }

    public int? MinimumWeight { get; set; }

    public int? MaximumWeight { get; set; }

    public Identifier Identifier { get; set; }

    public IList<AdditionalService> AdditionalServices { get; set; }
}
