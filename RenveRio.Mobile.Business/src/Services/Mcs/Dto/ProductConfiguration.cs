/*
 * Product configuration: an identifier, additional services, and a list of additional-service
 * barcodes.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class ProductConfiguration
{
    public ProductIdentifier Identifier { get; set; }
    
    public IList<AdditionalService> AdditionalServices { get; set; }
    
    public IList<ProductAdditionalServiceBarcode> ProductAdditionalServiceBarcode { get; set; }
}
