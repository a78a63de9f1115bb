/*
 * Converts pick-at-home detail containers between the DetailContainer and DetailContainerContent
 * shapes in both directions. The cold-container, collection-on-tour and dispo-box values are
 * copied straight across. Only the parcel goes through its own mapper, and includeParcelAddresses
 * is passed to that parcel mapping alone.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHomeV2.Mapper;

using PickAtHome.V2.Dto;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public static class DetailMappings
{
    public static DetailContainerContent ToDetailContainerContent(this DetailContainer detailContainer,
        bool includeParcelAddresses)
    {
        return new DetailContainerContent
        {
            Parcel = detailContainer.Parcel?.ToParcelOrderDetailContent(includeParcelAddresses),
            ColdContainer = detailContainer.ColdContainer,
            CollectionOnTour = detailContainer.CollectionOnTour,
            Dispobox = detailContainer.DispoBox
        };
    }

    public static DetailContainer ToDetailContainer(this DetailContainerContent detailContainerContent)
    {
        return new DetailContainer
        {
            Parcel = detailContainerContent.Parcel?.ToParcelOrderDetail(),
            ColdContainer = detailContainerContent.ColdContainer,
            CollectionOnTour = detailContainerContent.CollectionOnTour,
            DispoBox = detailContainerContent.Dispobox
        };
    }
}
