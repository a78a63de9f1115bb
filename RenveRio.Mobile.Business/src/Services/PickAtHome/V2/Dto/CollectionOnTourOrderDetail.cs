/*
 * Holds a user profile id, tagged PiiData, and a free-text description for a collection-on-tour
 * order.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class CollectionOnTourOrderDetail
    {
        [PiiData]
        public string UserProfileId { get; set; }

        public string Description { get; set; }
    }
}
