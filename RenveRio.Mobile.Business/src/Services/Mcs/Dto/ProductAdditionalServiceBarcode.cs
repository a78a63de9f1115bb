/*
 * Code and name pair for one additional-service barcode entry.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class ProductAdditionalServiceBarcode
{
    public string Code { get; set; }

    public string Name { get; set; }
}
