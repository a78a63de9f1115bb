/*
 * One collection time window, with From and To as strings plus its VAT-inclusive price.
 */
namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class CollectionTimeWindow
{
    public string From { get; set; }

    public string To { get; set; }

    public decimal PriceIncVat { get; set; }
}
