/*
 * Content-side counterpart of DetailContainer. It holds ParcelOrderDetailContent in place of
 * ParcelOrderDetail and shares the other three detail types.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class DetailContainerContent
    {
        public ParcelOrderDetailContent Parcel { get; set; }

        public ColdContainerOrderDetail ColdContainer { get; set; }

        public DispoboxOrderDetail Dispobox { get; set; }

        public CollectionOnTourOrderDetail CollectionOnTour { get; set; }
    }
}
