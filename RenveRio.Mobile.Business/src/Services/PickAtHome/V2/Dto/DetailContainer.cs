/*
 * Groups the per-kind order details. The Order constructor that takes an AVGK order fills only
 * Parcel and leaves the other three null.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class DetailContainer
    {
        public ParcelOrderDetail Parcel { get; set; }

        public ColdContainerOrderDetail ColdContainer { get; set; }

        public DispoboxOrderDetail DispoBox { get; set; }

        public CollectionOnTourOrderDetail CollectionOnTour { get; set; }
    }
}
