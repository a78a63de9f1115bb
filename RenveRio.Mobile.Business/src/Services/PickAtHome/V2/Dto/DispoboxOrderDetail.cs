/*
 * Holds a description and an optional number of dispoboxes.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class DispoboxOrderDetail
    {
        public string Description { get; set; }

        public int? Dispoboxes { get; set; }
    }
}
