/*
 * Pairs the free base-service flag with the offered collection options.
 */
namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class CollectionInformationResponse
{
    public bool PickAtHomeBaseServiceIsFree { get; set; }
    public CollectionAvailability CollectionAvailability { get; set; }
}
