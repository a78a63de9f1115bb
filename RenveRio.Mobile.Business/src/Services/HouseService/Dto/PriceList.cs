/*
 * Prices of A and B post stamps as optional whole numbers.
 */
namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

public class PriceList
{
    public int? APostStamp { get; set; }
    public int? BPostStamp { get; set; }
}
