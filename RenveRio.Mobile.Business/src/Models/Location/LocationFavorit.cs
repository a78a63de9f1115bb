/*
 * Pairs a location with an order number; the location may be null.
 */
namespace RenveRio.Mobile.Business.Models.Location
{
    public class LocationFavorit
    {
        public Location Loc { get; set; }
        public int Order { get; set; }

        public LocationFavorit(int order, Location location = null)
        {
            Order = order;
            Loc = location;
        }
    }
}
