/*
 * Holds optional counts of IsoBags and FreezerBoxes for a cold-container order.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class ColdContainerOrderDetail
    {
        public int? IsoBags { get; set; }

        public int? FreezerBoxes { get; set; }
    }
}
