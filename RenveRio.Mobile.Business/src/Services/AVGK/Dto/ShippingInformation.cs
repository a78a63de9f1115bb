/*
 * Short and long description texts for a product's shipping.
 */
namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class ShippingInformation
{
    public string ShortDescription { get; set; }

    public string LongDescription { get; set; }
}
